/*
 * Each test builds and shows a Form_OzzCalc on its own STA thread, and any exception is carried
 * back to the test thread. Open picks a row's type and raises the box's Click through reflection.
 * The handler then waits inside ShowDialog's modal loop, where a Forms timer finds the visible
 * Form_kaime, runs the test's checks and closes it. Tests share the static kaimeArray, so each one
 * that reads a slot writes that slot first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OzzCalc;
using Xunit;

/// <summary>
/// One test a job of shared/JOBS.md, each on a Form_OzzCalc shown as Program starts it; the
/// pop-up is driven from inside its modal loop, as a user would drive it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// These are the same items, in the same order, that InitializeComponent puts in every type
    /// list.
    /// </summary>
    static readonly string[] Types = { "単勝", "複勝", "2連単", "2連複", "拡連", "3連単", "3連複" };

    // Runs body on a UI thread of its own with a shown main form, and rethrows what it threw.
    static void WithMainForm(Action<Form_OzzCalc> body)
    {
        // An exception escaping the worker thread would not reach the test runner, so it is stored
        // here and rethrown after Join. Capture keeps its original stack trace.
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                using (Form_OzzCalc main = new Form_OzzCalc())
                {
                    main.Show();
                    Application.DoEvents();
                    body(main);
                }
            }
            catch (Exception e) { error = e; }
        });
        // Windows Forms needs a single-threaded apartment, and it must be set before Start.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    static TextBox Box(Form_OzzCalc main, int no)
    {
        return (TextBox)main.Controls["textBox_kaime" + no];
    }

    static T Find<T>(Form fm, string name) where T : Control
    {
        // The search includes nested controls, and Single fails the test when a name matches no
        // control or more than one.
        return (T)fm.Controls.Find(name, true).Single();
    }

    // Chooses the row's type, clicks its box, and runs act on the pop-up once it is shown.
    static void Open(Form_OzzCalc main, int no, string type, Action<Form_kaime> act)
    {
        ((ComboBox)main.Controls["comboBox_type" + no]).SelectedItem = type;
        Exception error = null;
        bool shown = false;
        // A Forms timer ticks through this thread's message queue, which the dialog's modal loop
        // keeps pumping, so the tick runs while the click below is still blocked.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            Form_kaime fm = Application.OpenForms.OfType<Form_kaime>().FirstOrDefault(f => f.Visible);
            if (fm == null) return;
            // Stopping the timer first keeps act from running twice if it is slow or pumps
            // messages.
            timer.Stop();
            shown = true;
            try { act(fm); }
            catch (Exception ex) { error = ex; }
            // Closing the dialog ends ShowDialog so the Invoke below can return; act may already
            // have closed it through a button.
            if (fm.Visible) fm.Close();
        };
        timer.Start();
        // OnClick is protected, so it is reached by reflection. It raises Click, which runs
        // textBox_kaime_Click and does not return until the dialog closes.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Box(main, no), new object[] { EventArgs.Empty });
        timer.Dispose();
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        // shown stays false if the handler returned before any tick found a visible Form_kaime.
        Assert.True(shown, "the pop-up was not shown");
    }

    static string[] Checked(Form_kaime fm)
    {
        // Only radio buttons directly inside group boxes on panel1 are read, and their names are
        // sorted so that control order does not matter.
        return fm.Controls.Find("panel1", true).Single().Controls.OfType<GroupBox>()
            .SelectMany(g => g.Controls.OfType<RadioButton>()).Where(r => r.Checked)
            .Select(r => r.Name).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void Start_ShowsRowsWithTypeListAndBox()
    {
        WithMainForm(main =>
        {
            Assert.True(main.Visible);
            for (int no = 1; no <= 3; no++)
            {
                ComboBox type = (ComboBox)main.Controls["comboBox_type" + no];
                Assert.Equal(Types, type.Items.Cast<string>().ToArray());
                Assert.Contains(type.Text, Types);
                Assert.NotNull(Box(main, no));
            }
        });
    }

    [Fact]
    public void Open_UnderTheBox_EnablesPlacesByType()
    {
        WithMainForm(main =>
        {
            // places is the number of enabled rank groups. For 拡連 that is 2, so groupBox_rank1 and
            // groupBox_rank2 are enabled and groupBox_rank3 is not.
            foreach (var c in new[] { new { type = "複勝", places = 1 }, new { type = "拡連", places = 2 }, new { type = "3連複", places = 3 } })
            {
                Open(main, 2, c.type, fm =>
                {
                    TextBox box = Box(main, 2);
                    Assert.Equal(box.PointToScreen(new Point(0, box.Height)), fm.Location);
                    for (int rank = 1; rank <= 3; rank++)
                        Assert.Equal(rank <= c.places, Find<GroupBox>(fm, "groupBox_rank" + rank).Enabled);
                });
            }
        });
    }

    [Fact]
    public void Open_ChecksEachPlaceFromTheBoxText()
    {
        WithMainForm(main =>
        {
            Box(main, 1).Text = "3-5";
            // Each dash-separated part checks one button, so "3-5" checks rButton_kaime1_3 and
            // rButton_kaime2_5.
            Open(main, 1, "2連単", fm => Assert.Equal(new[] { "rButton_kaime1_3", "rButton_kaime2_5" }, Checked(fm)));
            Box(main, 1).Text = "?-7";
            // A ? in the text leaves every button unchecked, including the one for 7.
            Open(main, 1, "2連単", fm => Assert.Empty(Checked(fm)));
        });
    }

    [Fact]
    public void Enter_WritesCheckedPlacesWithQuestionMarks_AndReopenRestores()
    {
        WithMainForm(main =>
        {
            Open(main, 3, "3連単", fm =>
            {
                // Even with nothing checked, Enter writes one ? for each place of 3連単.
                Assert.Empty(Checked(fm));
                Find<Button>(fm, "button_input").PerformClick();
                Assert.False(fm.Visible);
            });
            Assert.Equal("?-?-?", Box(main, 3).Text);

            Open(main, 3, "2連複", fm =>
            {
                Find<RadioButton>(fm, "rButton_kaime1_3").PerformClick();
                Find<Button>(fm, "button_input").PerformClick();
            });
            Assert.Equal("3-?", Box(main, 3).Text);
            // A written entry turns the box light blue, while Clear below expects white.
            Assert.Equal(Color.FromArgb(198, 231, 255).ToArgb(), Box(main, 3).BackColor.ToArgb());
            Assert.Equal("3-?", Form_OzzCalc.kaimeArray[3]);
            Open(main, 3, "2連複", fm => Assert.Equal(new[] { "rButton_kaime1_3" }, Checked(fm)));
        });
    }

    [Fact]
    public void Clear_EmptiesTheBoxAndTheArraySlot()
    {
        WithMainForm(main =>
        {
            Box(main, 2).Text = "1-2";
            Form_OzzCalc.kaimeArray[2] = "1-2";
            Open(main, 2, "2連単", fm => Find<Button>(fm, "button_clear").PerformClick());
            Assert.Equal("", Box(main, 2).Text);
            Assert.Equal(Color.White.ToArgb(), Box(main, 2).BackColor.ToArgb());
            Assert.Null(Form_OzzCalc.kaimeArray[2]);
            // Clear also closes the pop-up, so no Form_kaime is left open.
            Assert.Empty(Application.OpenForms.OfType<Form_kaime>());
        });
    }

    [Fact]
    public void Cancel_LeavesTheBoxAndTheArraySlot()
    {
        WithMainForm(main =>
        {
            Box(main, 1).Text = "4";
            Form_OzzCalc.kaimeArray[1] = "4";
            Open(main, 1, "単勝", fm =>
            {
                Find<RadioButton>(fm, "rButton_kaime1_6").PerformClick();
                // Closing after checking a button discards the choice, so the box and slot keep
                // "4".
                Find<Button>(fm, "button_close").PerformClick();
                Assert.False(fm.Visible);
            });
            Assert.Equal("4", Box(main, 1).Text);
            Assert.Equal("4", Form_OzzCalc.kaimeArray[1]);
        });
    }
}
