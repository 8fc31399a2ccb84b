/*
 * A small dialog fills one centered label with its own caption and, on the next line, the version
 * of the assembly that holds this class. InitializeComponent sets the layout and caption, and the
 * constructor reads Text only after that runs.
 */
namespace WindowsApp5
{
    /// <summary>
    /// About window: the name from the start menu's about button and the assembly's version.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class osabout : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public osabout()
        {
            InitializeComponent();
            // Text is read once here, so a caption assigned after construction never reaches the
            // label.
            Label1.Text = Text + System.Environment.NewLine + typeof(osabout).Assembly.GetName().Version;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The finally block still runs base disposal if releasing components throws.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            Label1.Name = "Label1";
            Label1.TabIndex = 0;
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // osabout
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(417, 160);
            Controls.Add(Label1);
            Name = "osabout";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "OS حول شرايح";
            ResumeLayout(false);
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        /// <summary>
        /// Both accessors lock the instance, as Synchronized does for instance methods.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
    }
}
