using System;

using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace DelTorrent
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::DelTorrent.Form1));
            Button1 = new global::System.Windows.Forms.Button();
            TextBox1 = new global::System.Windows.Forms.TextBox();
            Button3 = new global::System.Windows.Forms.Button();
            FBD1 = new global::System.Windows.Forms.FolderBrowserDialog();
            Button2 = new global::System.Windows.Forms.Button();
            Label1 = new global::System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new global::System.Drawing.Point(13, 12);
            Button1.Name = "Button1";
            Button1.Size = new global::System.Drawing.Size(51, 23);
            Button1.TabIndex = 0;
            Button1.Text = "Delete";
            Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            TextBox1.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            TextBox1.Location = new global::System.Drawing.Point(13, 43);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            TextBox1.Size = new global::System.Drawing.Size(659, 395);
            TextBox1.TabIndex = 1;
            TextBox1.TabStop = false;
            // 
            // Button3
            // 
            Button3.Location = new global::System.Drawing.Point(587, 12);
            Button3.Name = "Button3";
            Button3.Size = new global::System.Drawing.Size(85, 23);
            Button3.TabIndex = 4;
            Button3.Text = "Open Folder";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new global::System.Drawing.Point(70, 12);
            Button2.Name = "Button2";
            Button2.Size = new global::System.Drawing.Size(104, 23);
            Button2.TabIndex = 6;
            Button2.Text = "Set Folder";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            Label1.Font = new global::System.Drawing.Font("Segoe UI", 7.25F);
            Label1.Location = new global::System.Drawing.Point(350, 18);
            Label1.Name = "Label1";
            Label1.Size = new global::System.Drawing.Size(56, 12);
            Label1.TabIndex = 7;
            Label1.Text = "VELDAZA Software";
            // 
            // Form1
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(684, 450);
            Controls.Add(Label1);
            Controls.Add(Button2);
            Controls.Add(Button3);
            Controls.Add(TextBox1);
            Controls.Add(Button1);
            Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new global::System.Drawing.Size(700, 489);
            MinimumSize = new global::System.Drawing.Size(700, 489);
            Name = "Form1";
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "DelTorrent";
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.Windows.Forms.Button _Button1;

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 is not null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.TextBox _TextBox1;

        internal virtual global::System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private global::System.Windows.Forms.Button _Button3;

        internal virtual global::System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button3_Click;
                if (_Button3 is not null)
                {
                    _Button3.Click -= eventHandler;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.FolderBrowserDialog _FBD1;

        internal virtual global::System.Windows.Forms.FolderBrowserDialog FBD1
        {
            get
            {
                return _FBD1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FBD1 = value;
            }
        }

        private global::System.Windows.Forms.Button _Button2;

        internal virtual global::System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 is not null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Label1_Click;
                if (_Label1 is not null)
                {
                    _Label1.Click -= eventHandler;
                }

                _Label1 = value;
                if (_Label1 is not null)
                {
                    _Label1.Click += eventHandler;
                }
            }
        }
    }
}
