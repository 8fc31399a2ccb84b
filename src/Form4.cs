/*
 * Runs a voice-controlled side-scroller in which a figure rises while the selected microphone is
 * loud and sinks otherwise, as three red bars scroll from right to left. On load, the active
 * capture devices fill the combo box, and the start button starts three 10 ms timers. Timer1
 * samples the chosen device's peak level into Voices and the progress bar. wintmr reads Voices to
 * move the figure between a ceiling and a floor, and blktmr scrolls the bars and respawns each one
 * at the right edge at a random height. Voices is the only state the timers share, so until a
 * device is picked it stays 0 and the figure sinks to its floor.
 */
using Microsoft.VisualBasic;
using NAudio.CoreAudioApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApp5
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the three timers created in InitializeComponent, so disposing the form disposes
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Form4()
        {
            // The Load handler is attached here but fires only when the form is first shown, after
            // InitializeComponent has created the combo box it fills.
            Load += new System.EventHandler(Form4_Load);
            Score = 0;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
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
        /// Lays a strip across the top holding the progress bar (x 0–1358), the device combo box
        /// (1358–1742) and the start button (1739–1899). The figure starts at bottom-left with its
        /// bottom at 907 + 118 = 1025. The bars start at x 843, 1203 and 1576, each reaching to or
        /// past the bottom of the 1024-pixel client area. Controls added earlier sit higher in
        /// z-order, so Button2 at y 115 draws over the bottom of Label1, which ends at 52 + 71 =
        /// 123.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            Button1 = new System.Windows.Forms.Button();
            ComboBox1 = new System.Windows.Forms.ComboBox();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            winimg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)winimg).BeginInit();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            PictureBox3 = new System.Windows.Forms.PictureBox();
            PictureBox4 = new System.Windows.Forms.PictureBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            wintmr = new System.Windows.Forms.Timer(components);
            blktmr = new System.Windows.Forms.Timer(components);
            Label1 = new System.Windows.Forms.Label();
            Button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox4).BeginInit();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(1739, -2);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(160, 27);
            Button1.TabIndex = 0;
            Button1.Text = "أبدأ اللعبة ";
            Button1.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new System.Drawing.Point(1358, -2);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(384, 27);
            ComboBox1.TabIndex = 1;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new System.Drawing.Point(0, -2);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(1358, 27);
            ProgressBar1.TabIndex = 2;
            // 
            // winimg
            // 
            winimg.BackgroundImage = (System.Drawing.Image)resources.GetObject("winimg.BackgroundImage");
            winimg.Location = new System.Drawing.Point(0, 907);
            winimg.Name = "winimg";
            winimg.Size = new System.Drawing.Size(193, 118);
            winimg.TabIndex = 3;
            winimg.TabStop = false;
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = System.Drawing.Color.Red;
            PictureBox2.Location = new System.Drawing.Point(843, 478);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(128, 547);
            PictureBox2.TabIndex = 4;
            PictureBox2.TabStop = false;
            // 
            // PictureBox3
            // 
            PictureBox3.BackColor = System.Drawing.Color.Red;
            PictureBox3.Location = new System.Drawing.Point(1203, 313);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new System.Drawing.Size(128, 747);
            PictureBox3.TabIndex = 5;
            PictureBox3.TabStop = false;
            // 
            // PictureBox4
            // 
            PictureBox4.BackColor = System.Drawing.Color.Red;
            PictureBox4.Location = new System.Drawing.Point(1576, 160);
            PictureBox4.Name = "PictureBox4";
            PictureBox4.Size = new System.Drawing.Size(128, 865);
            PictureBox4.TabIndex = 6;
            PictureBox4.TabStop = false;
            // 
            // Timer1
            // 
            Timer1.Interval = 10;
            // 
            // wintmr
            // 
            wintmr.Interval = 10;
            // 
            // blktmr
            // 
            blktmr.Interval = 10;
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Tahoma", 20F);
            Label1.ForeColor = System.Drawing.Color.Red;
            Label1.Location = new System.Drawing.Point(788, 52);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(238, 71);
            Label1.TabIndex = 7;
            Label1.Text = "لقد خسرت";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button2
            // 
            Button2.BackColor = System.Drawing.Color.Black;
            Button2.ForeColor = System.Drawing.Color.White;
            Button2.Location = new System.Drawing.Point(816, 115);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(183, 32);
            Button2.TabIndex = 8;
            Button2.Text = "ألعب مجدداً";
            Button2.UseVisualStyleBackColor = false;
            // 
            // Form4
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Aqua;
            ClientSize = new System.Drawing.Size(1898, 1024);
            Controls.Add(Button2);
            Controls.Add(Label1);
            Controls.Add(PictureBox4);
            Controls.Add(PictureBox3);
            Controls.Add(PictureBox2);
            Controls.Add(winimg);
            Controls.Add(ProgressBar1);
            Controls.Add(ComboBox1);
            Controls.Add(Button1);
            Name = "Form4";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Win Jump";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)winimg).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox4).EndInit();
            ResumeLayout(false);
        }


        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        /// <summary>
        /// The setter moves the Click subscription: the old button, if any, loses Button1_Click and
        /// the new one gains it. Both accessors lock on the form instance.
        /// </summary>
        internal virtual Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate for the same method compares equal to the subscribed one, which
                // lets the -= below remove it.
                EventHandler obj = Button1_Click;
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

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        internal virtual ComboBox ComboBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox1 = value;
            }
        }

        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        internal virtual ProgressBar ProgressBar1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ProgressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }

        [AccessedThroughProperty("winimg")]
        private PictureBox _winimg;

        internal virtual PictureBox winimg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _winimg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _winimg = value;
            }
        }

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        internal virtual PictureBox PictureBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox2 = value;
            }
        }

        [AccessedThroughProperty("PictureBox3")]
        private PictureBox _PictureBox3;

        internal virtual PictureBox PictureBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox3 = value;
            }
        }

        [AccessedThroughProperty("PictureBox4")]
        private PictureBox _PictureBox4;

        internal virtual PictureBox PictureBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox4 = value;
            }
        }

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        /// <summary>
        /// Assigning a timer moves the Tick subscription the same way, so only the current timer
        /// object drives Timer1_Tick.
        /// </summary>
        internal virtual Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Timer1_Tick;
                var withBlock = _Timer1;
                if (withBlock != null)
                {
                    withBlock.Tick -= obj;
                }

                _Timer1 = value;
                withBlock = _Timer1;
                if (withBlock != null)
                {
                    withBlock.Tick += obj;
                }
            }
        }

        [AccessedThroughProperty("wintmr")]
        private Timer _wintmr;

        /// <summary>
        /// Same pattern: only the current object drives wintmr_Tick.
        /// </summary>
        internal virtual Timer wintmr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _wintmr;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = wintmr_Tick;
                var withBlock = _wintmr;
                if (withBlock != null)
                {
                    withBlock.Tick -= obj;
                }

                _wintmr = value;
                withBlock = _wintmr;
                if (withBlock != null)
                {
                    withBlock.Tick += obj;
                }
            }
        }

        [AccessedThroughProperty("blktmr")]
        private Timer _blktmr;

        /// <summary>
        /// Same pattern: only the current object drives blktmr_Tick.
        /// </summary>
        internal virtual Timer blktmr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _blktmr;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = blktmr_Tick;
                var withBlock = _blktmr;
                if (withBlock != null)
                {
                    withBlock.Tick -= obj;
                }

                _blktmr = value;
                withBlock = _blktmr;
                if (withBlock != null)
                {
                    withBlock.Tick += obj;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Label Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }

        private int Score;

        /// <summary>
        /// Created with the form and kept for its lifetime. Form4_Load uses it to list capture
        /// devices.
        /// </summary>
        private MMDeviceEnumerator en = new MMDeviceEnumerator();

        /// <summary>
        /// Holds the microphone peak level from 0 to 100, written by Timer1_Tick and read by
        /// wintmr_Tick. All three are Windows Forms timers that tick on the UI thread, so these
        /// reads and writes never interleave.
        /// </summary>
        private int Voices;

        private void Form4_Load(object sender, EventArgs e)
        {
            // Capture with Active limits the list to enabled recording devices. With none, the
            // combo box stays empty, Timer1_Tick never samples and Voices stays 0.
            var devlis = en.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);
            // The items are the MMDevice objects themselves, which is what lets Timer1_Tick cast
            // SelectedItem back to MMDevice.
            this.ComboBox1.Items.AddRange(devlis.ToArray());
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // A tick can arrive before any device is chosen, and then SelectedItem is null and
            // there is nothing to sample.
            if (!string.IsNullOrEmpty(this.ComboBox1.Text) && this.ComboBox1.SelectedItem != null)
            {
                var mic = (MMDevice)this.ComboBox1.SelectedItem;
                // MasterPeakValue runs from 0 to 1, so scaling by 100 and rounding gives 0–100. A
                // peak of 0.3 gives 30, above wintmr's threshold of 25, while 0.2 gives 20.
                this.Voices = (int)Math.Round(mic.AudioMeterInformation.MasterPeakValue * 100);
                // The 0–100 range matches the progress bar's default Minimum and Maximum, which
                // the designer leaves unchanged. A value outside them would make this setter
                // throw.
                ProgressBar1.Value = this.Voices;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Starting a timer that is already running changes nothing, so repeated clicks do not
            // speed the game up.
            Timer1.Start();
            wintmr.Start();
            blktmr.Start();
        }

        private void wintmr_Tick(object sender, EventArgs e)
        {
            // Above 25 the figure climbs 2 px per tick, and at 25 or below it sinks 2 px per tick.
            if (this.Voices > 25)
            {
                // From the designer's Top of 907 the value stays odd: a rise from 23 gives 21,
                // which the check below undoes, so the ceiling is 23.
                this.winimg.Top -= 2;
                // At Top 21 or higher on screen the rise is undone, so the figure stops at the top.
                if (this.winimg.Top <= 21)
                {
                    this.winimg.Top += 2;
                }
            }
            else
            {
                this.winimg.Top += 2;
                // From 907, a fall gives 909, which is undone, so the figure rests at 907 with its
                // bottom at 1025, just past the 1024-pixel client height.
                if (this.winimg.Top >= 905)
                {
                    this.winimg.Top -= 2;
                }
            }
        }

        /// <summary>
        /// Each bar moves left 2 px per tick, the figure's pace.
        /// </summary>
        private void blktmr_Tick(object sender, EventArgs e)
        {
            // All three bars move before any wrap check, so a bar that crosses the limit on this
            // tick is respawned on the same tick.
            PictureBox2.Left -= 2;
            PictureBox3.Left -= 2;
            PictureBox4.Left -= 2;

            // Each bar that has left the window on the left comes back on the right on its own.
            if (this.PictureBox2.Left <= -23)
            {
                // Starting at 843, PictureBox2 needs 433 ticks to reach -23 (843 − 2 × 433 = −23).
                // After any wrap a bar returns every 897 ticks (1771 − 2 × 897 = −23).
                this.PictureBox2.Left = 1771;
                // VBMath.Rnd gives a value in [0, 1) and Conversion.Int floors it, so the new Top
                // is 103 to 332. The height is unchanged, so the bottom moves with the top: Top
                // 200 puts this bar's bottom at 747.
                this.PictureBox2.Top = (int)Conversion.Int(VBMath.Rnd() * 230) + 103;
            }
            if (this.PictureBox3.Left <= -23)
            {
                // PictureBox3 starts at 1203 and first reaches -23 after 613 ticks.
                this.PictureBox3.Left = 1771;
                this.PictureBox3.Top = (int)Conversion.Int(VBMath.Rnd() * 230) + 103;
            }
            if (this.PictureBox4.Left <= -23)
            {
                // PictureBox4 starts at 1576, an odd distance from -23, so it first wraps after
                // 800 ticks at Left -24.
                this.PictureBox4.Left = 1771;
                this.PictureBox4.Top = (int)Conversion.Int(VBMath.Rnd() * 230) + 103;
            }
        }
    }
}
