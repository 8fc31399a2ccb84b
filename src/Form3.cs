/*
 * Shows a small launcher window of seven full-width buttons stacked in one column, with Button8 at
 * the top and Button1 at the bottom. InitializeComponent creates and places the buttons, and each
 * property setter attaches that button's Click handler as the button object is assigned. Only
 * three buttons get handlers here: Button1 ends the application, Button3 opens the Win Jump game
 * form, and Button8 opens the about form. Both forms are shown modelessly. Buttons 4 to 7 are
 * stored by plain setters that attach no event.
 */
namespace WindowsApp5
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// No code in this class assigns the container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Form3()
        {
            // Creates the buttons and assigns them through their properties, which is the step
            // that wires the Click handlers.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws. The
            // null check matters because this form never fills components.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Places the buttons bottom-up in steps of about 53 pixels. Button1 sits at y 320, is 57
        /// high and ends at 377, the client height. Button8 sits at y -2, is 62 high and ends at
        /// 60, so neighbours overlap by a few pixels. Controls added first sit higher in z-order,
        /// so each upper button draws over the one below it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            Button3 = new System.Windows.Forms.Button();
            Button4 = new System.Windows.Forms.Button();
            Button5 = new System.Windows.Forms.Button();
            Button6 = new System.Windows.Forms.Button();
            Button7 = new System.Windows.Forms.Button();
            Button8 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(0, 320);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(418, 57);
            Button1.TabIndex = 0;
            Button1.Text = "إيقاف التشغيل";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(0, 267);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(418, 57);
            Button3.TabIndex = 2;
            Button3.Text = "Win Jump";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(0, 214);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(418, 57);
            Button4.TabIndex = 3;
            Button4.Text = "متصفح شرايح";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new System.Drawing.Point(0, 161);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(418, 57);
            Button5.TabIndex = 4;
            Button5.Text = "الدفتر";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            Button6.Location = new System.Drawing.Point(0, 110);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(418, 57);
            Button6.TabIndex = 5;
            Button6.Text = "الرسام";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            Button7.Location = new System.Drawing.Point(0, 57);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(418, 57);
            Button7.TabIndex = 6;
            Button7.Text = "الحاسبة";
            Button7.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            Button8.Location = new System.Drawing.Point(0, -2);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(418, 62);
            Button8.TabIndex = 7;
            Button8.Text = "OS حول شرايح";
            Button8.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(417, 377);
            Controls.Add(Button8);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button1);
            Name = "Form3";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "شرايح أبدأ";
            ResumeLayout(false);
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        /// <summary>
        /// The setter moves the Click subscription: it removes Button1_Click from the old button,
        /// stores the new one and adds the handler to it, skipping null on either side. Both
        /// accessors are synchronized and lock on the form instance.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the one already
                // subscribed, which is what lets the -= below remove it.
                System.EventHandler obj = Button1_Click;
                var withBlock = _Button1;
                if (withBlock != null)
                {
                    withBlock.Click -= obj;
                }

                _Button1 = value;
                withBlock = _Button1;
                if (withBlock != null)
                {
                    withBlock.Click += obj;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private System.Windows.Forms.Button _Button3;

        /// <summary>
        /// Uses the same handler-moving setter as Button1, wired to Button3_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button3_Click;
                var withBlock = _Button3;
                if (withBlock != null)
                {
                    withBlock.Click -= obj;
                }

                _Button3 = value;
                withBlock = _Button3;
                if (withBlock != null)
                {
                    withBlock.Click += obj;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button4")]
        private System.Windows.Forms.Button _Button4;

        /// <summary>
        /// Plain setter that attaches no handler, so clicking this button runs no code of this
        /// form.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button4
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button4;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button4 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button5")]
        private System.Windows.Forms.Button _Button5;

        internal virtual System.Windows.Forms.Button Button5
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button5 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button6")]
        private System.Windows.Forms.Button _Button6;

        internal virtual System.Windows.Forms.Button Button6
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button6;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button6 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button7")]
        private System.Windows.Forms.Button _Button7;

        internal virtual System.Windows.Forms.Button Button7
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button7;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Button7 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button8")]
        private System.Windows.Forms.Button _Button8;

        /// <summary>
        /// Uses the same handler-moving setter, wired to Button8_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button8
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button8;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button8_Click;
                var withBlock = _Button8;
                if (withBlock != null)
                {
                    withBlock.Click -= obj;
                }

                _Button8 = value;
                withBlock = _Button8;
                if (withBlock != null)
                {
                    withBlock.Click += obj;
                }
            }
        }

        /// <summary>
        /// Application.Exit asks every open form to close and ends the message loops, so this
        /// closes the whole application and not just the launcher.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Show is modeless, so the launcher stays open and clickable while the game runs.
            global::WindowsApp5.My.MyProject.Forms.Form4.Show();
        }

        private void Button8_Click(object sender, System.EventArgs e)
        {
            global::WindowsApp5.My.MyProject.Forms.osabout.Show();
        }
    }
}
