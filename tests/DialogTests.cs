/*
 * Drives the settings dialog through its controls, found by name, and checks what reaches the
 * session's AppSettings. xUnit builds a new class instance for each test, so every test starts
 * from a fresh session holding the initializer's values. Each test shows the form without
 * blocking, edits controls, and then either asserts on the form or clicks OK. The OK tests read
 * session.Cfg after the form is disposed, so the dialog must save while OK's click is handled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Xunit;

/// <summary>Shows the real settings dialog; one class, so that no two forms are open at once.</summary>
public class DialogTests
{
    /// <summary>
    /// Each interval field gets a distinct value from 2 to 9, so the asserted arrays show exactly
    /// which fields a save changed.
    /// </summary>
    private readonly AppSession session = new AppSession("code", "name", new AppSettings
    {
        PhoneFormat = "+212612345678",
        FilterPhoneInitial = "0661",
        IsSaveOnlyHasPhone = true,
        IntervalListMin = 2,
        IntervalListMax = 7,
        IntervalNextPageMin = 3,
        IntervalNextPageMax = 8,
        IntervalDetailMin = 4,
        IntervalDetailMax = 9,
        FilterUrls = "https://blocked.example",
    });

    /// <summary>
    /// Show is used rather than ShowDialog so the test keeps running and can drive the controls.
    /// Showing also runs OnLoad, where the base UIEditForm hooks OK's result.
    /// </summary>
    private FrmVivastreetMaSetting Open()
    {
        FrmVivastreetMaSetting form = new FrmVivastreetMaSetting(session);
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches the whole control tree. Indexing [0] throws when no control has that name, and the
    /// cast throws when the control is of another type.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void OpeningShowsTheSessionSettingsAndTranslatedCaptions()
    {
        // Captions are taken from the shared CT instance rather than from literals, so editing a
        // default text does not break these checks.
        CT tran = CT.Current;
        using (FrmVivastreetMaSetting form = Open())
        {
            Assert.Equal("+212612345678", Find<ComboBox>(form, "PhoneFormat").Text);
            Assert.Equal("0661", Find<TextBox>(form, "FilterPhoneInitial").Text);
            Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("2", Find<TextBox>(form, "IntervalListMin").Text);
            Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal("https://blocked.example", Find<TextBox>(form, "FilterUrls").Text);
            Assert.Equal(tran.Options, form.Text);
            Assert.Equal(tran.NextPage, Find<Label>(form, "LblIntervalNextPage").Text);
            Assert.Equal(tran.ResetDefault, Find<Button>(form, "BtnReset").Text);
            Assert.EndsWith(tran.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
        }
    }

    [Fact]
    public void ChoosingAFormatAndTypingInitialsUpdatesTheSettings()
    {
        using (FrmVivastreetMaSetting form = Open())
        {
            ComboBox phoneFormat = Find<ComboBox>(form, "PhoneFormat");
            phoneFormat.SelectedIndex = phoneFormat.FindStringExact("06 12 34 56 78");
            Find<TextBox>(form, "FilterPhoneInitial").Text = "0662";

            // The settings are expected to change as soon as the controls change, before any OK
            // click.
            Assert.Equal("06 12 34 56 78", session.Cfg.PhoneFormat);
            Assert.Equal("0662", session.Cfg.FilterPhoneInitial);
            string info = Find<Label>(form, "FilterPhoneInitialInfo").Text;
            Assert.Contains("0662", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        }
    }

    [Fact]
    public void ResetDefaultShowsNewSettings()
    {
        AppSettings defaults = new AppSettings();
        using (FrmVivastreetMaSetting form = Open())
        {
            // PerformClick raises the reset button's Click. After it, every field must show the
            // values of a freshly built AppSettings.
            Find<Button>(form, "BtnReset").PerformClick();

            Assert.Equal(defaults.PhoneFormat, Find<ComboBox>(form, "PhoneFormat").Text);
            Assert.Equal(defaults.IsSaveOnlyHasPhone, Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(defaults.IntervalListMin.ToString(), Find<TextBox>(form, "IntervalListMin").Text);
            Assert.Equal(defaults.IntervalDetailMax.ToString(), Find<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal(defaults.FilterUrls, Find<TextBox>(form, "FilterUrls").Text);
        }
    }

    [Fact]
    public void OkSavesTheEditedSettings()
    {
        using (FrmVivastreetMaSetting form = Open())
        {
            Find<TextBox>(form, "IntervalListMin").Text = "10";
            Find<TextBox>(form, "IntervalNextPageMax").Text = "20";
            Find<TextBox>(form, "IntervalDetailMin").Text = "30";
            Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
            Find<TextBox>(form, "FilterUrls").Text = "https://a.example\r\nhttps://b.example";
            Find<Button>(form, "btnOK").PerformClick();
        }

        // The order is list, next page and detail, each as min then max. The values 10, 20 and 30
        // come from the edits, while 7, 3 and 9 remain from the initializer.
        Assert.Equal(new[] { 10, 7, 3, 20, 30, 9 }, Intervals(session.Cfg));
        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
        Assert.Equal("https://a.example\r\nhttps://b.example", session.Cfg.FilterUrls);
    }

    [Fact]
    public void OkWithAWordForAnIntervalSavesNoIntervalAndReportsIt()
    {
        // App.Debug writes its reports to Console.Error, so the stream is swapped for a
        // StringWriter. The finally block restores it even if a step throws.
        TextWriter error = Console.Error;
        StringWriter reported = new StringWriter();
        Console.SetError(reported);
        try
        {
            using (FrmVivastreetMaSetting form = Open())
            {
                Find<TextBox>(form, "IntervalListMin").Text = "ten";
                Find<TextBox>(form, "IntervalDetailMax").Text = "40";
                Find<Button>(form, "btnOK").PerformClick();
            }
        }
        finally
        {
            Console.SetError(error);
        }

        // Even the valid 40 for detail max is not saved, so one unparsable field keeps all six
        // intervals at the initializer's values. The check only looks for the text "Error at step
        // 3" in the report.
        Assert.Equal(new[] { 2, 7, 3, 8, 4, 9 }, Intervals(session.Cfg));
        Assert.Contains("Error at step 3", reported.ToString());
    }

    /// <summary>
    /// Collects the six intervals in the order the assertions above use.
    /// </summary>
    private static int[] Intervals(AppSettings cfg)
    {
        return new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax };
    }
}
