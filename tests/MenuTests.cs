/*
 * Tests of the start menu and the windows it opens run through Program.Main or a Form3 built
 * directly. They share WinForms' static state (OpenForms, Idle and the My.MyProject default
 * instances), so the assembly runs its tests one at a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WindowsApp5;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    /// <summary>
    /// Runs Main and hands the first window it opens to <paramref name="use"/>, which must end the
    /// program for Main to return.
    /// </summary>
    private static void RunMain(Action<Form> use)
    {
        bool used = false;
        // Idle fires again each time the queue empties, so the flag limits the callback to one
        // run.
        EventHandler idle = (s, e) =>
        {
            if (used)
                return;
            used = true;
            use(Application.OpenForms[0]);
        };
        Application.Idle += idle;
        try
        {
            Program.Main();
        }
        finally
        {
            // Removing the handler keeps it from firing inside a later test's message loop.
            Application.Idle -= idle;
        }
    }

    [Fact]
    public void Main_runs_the_start_menu_until_it_is_closed()
    {
        RunMain(menu =>
        {
            Assert.IsType<Form3>(menu);
            menu.Close();
        });
    }

    [Fact]
    public void Power_button_closes_every_window_and_ends_the_program()
    {
        RunMain(menu =>
        {
            ((Form3)menu).Button3.PerformClick();
            // Button3 already created this default instance, so this reads the window that Button1
            // must also close.
            Form4 game = WindowsApp5.My.MyProject.Forms.Form4;
            ((Form3)menu).Button1.PerformClick();
            Assert.True(menu.IsDisposed && game.IsDisposed);
        });
    }

    [Fact]
    public void WinJump_button_shows_one_shared_game_window_and_a_new_one_once_it_is_closed()
    {
        using (var menu = new Form3())
        {
            menu.Show();
            menu.Button3.PerformClick();
            menu.Button3.PerformClick();
            // Both clicks show the same default instance, so only one Form4 is open.
            Form4 game = Assert.Single(Application.OpenForms.OfType<Form4>());
            Assert.True(game.Visible);

            game.Close();
            menu.Button3.PerformClick();
            Form4 again = Assert.Single(Application.OpenForms.OfType<Form4>());
            // Closing disposed the default instance, so the next click builds a new one.
            Assert.NotSame(game, again);
            Assert.True(again.Visible);
            again.Close();
        }
    }

    [Fact]
    public void About_button_shows_the_about_window()
    {
        using (var menu = new Form3())
        {
            menu.Show();
            menu.Button8.PerformClick();
            osabout about = WindowsApp5.My.MyProject.Forms.osabout;
            Assert.True(about.Visible);
            Assert.Equal(menu.Button8.Text, about.Text);
            about.Close();
        }
    }
}
