/*
 * xUnit tests drive Form4 directly: each test builds and shows a fresh game, fires its timers by
 * hand and checks the microphone level, the figure's height and the bars' positions. Timers tick
 * synchronously through reflection, so no message loop runs and each test sets exact step counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApp5;
using Xunit;

public class GameTests : IDisposable
{
    private readonly Form4 game;

    public GameTests()
    {
        // This must be set before Form4 is shown, since showing it fills the device list, here
        // with the loud and quiet stubs.
        Environment.SetEnvironmentVariable("NAUDIO_CAPTURE_DIR",
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/mic"));
        game = new Form4();
        game.Show();
    }

    public void Dispose()
    {
        game.Dispose();
    }

    private static void Tick(Timer timer, int times = 1)
    {
        // OnTick raises Tick on this thread even while the timer is stopped.
        MethodInfo onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
        for (int i = 0; i < times; i++)
            onTick.Invoke(timer, new object[] { EventArgs.Empty });
    }

    private void Choose(string device)
    {
        // FindStringExact gives -1 for an unknown name, which clears the selection.
        game.ComboBox1.SelectedIndex = game.ComboBox1.FindStringExact(device);
    }

    [Fact]
    public void Load_lists_the_capture_devices()
    {
        Assert.Equal(new[] { "loud", "quiet" }, game.ComboBox1.Items.Cast<object>().Select(d => d.ToString()));
    }

    [Fact]
    public void Start_with_a_loud_microphone_lifts_the_figure_until_the_top()
    {
        Choose("loud");
        game.Button1.PerformClick();
        Assert.True(game.Timer1.Enabled && game.wintmr.Enabled && game.blktmr.Enabled);
        game.Timer1.Stop();
        game.wintmr.Stop();
        game.blktmr.Stop();

        Tick(game.Timer1);
        Assert.Equal(60, game.ProgressBar1.Value);
        game.winimg.Top = 101;
        Tick(game.wintmr);
        Assert.Equal(99, game.winimg.Top);
        // Rising two pixels a tick from 99 reaches 23 after 38 ticks, and the figure stays there.
        Tick(game.wintmr, 100);
        Assert.Equal(23, game.winimg.Top);
    }

    [Fact]
    public void Without_a_loud_microphone_the_figure_falls_and_rests_at_the_bottom()
    {
        game.winimg.Top = 501;
        Tick(game.Timer1);
        Assert.Equal(0, game.ProgressBar1.Value);
        Tick(game.wintmr);
        Assert.Equal(503, game.winimg.Top);

        Choose("quiet");
        Tick(game.Timer1);
        Assert.Equal(10, game.ProgressBar1.Value);
        // Falling two pixels a tick from 503 reaches 903 after 200 ticks and rests there.
        Tick(game.wintmr, 300);
        Assert.Equal(903, game.winimg.Top);
    }

    [Fact]
    public void Each_bar_moves_left_and_comes_back_at_the_right_on_its_own()
    {
        PictureBox[] bars = { game.PictureBox2, game.PictureBox3, game.PictureBox4 };
        foreach (PictureBox bar in bars)
        {
            foreach (PictureBox other in bars)
                other.Left = 500;
            bar.Left = -21;
            Tick(game.blktmr);
            // Past the left edge a bar jumps back to 1771 at a new height, while the others only
            // move 2 left.
            Assert.Equal(1771, bar.Left);
            Assert.InRange(bar.Top, 103, 332);
            Assert.All(bars.Where(b => b != bar), b => Assert.Equal(498, b.Left));
        }
    }
}
