/*
 * These xUnit tests open the settings dialog on a session, find its controls by name, and check
 * what they show and what edits write back to session.Cfg. Reset is checked against a fresh
 * AppSettings. SetData is tested on a session with no form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class OptionsDialogTests
{
    /// <summary>
    /// Only the settings vary between tests; a test keeps the session so it can read session.Cfg
    /// later.
    /// </summary>
    static AppSession Session(AppSettings cfg) => new AppSession("iq.opensooq.com", "OpenSooq Iraq", cfg);

    static FrmIqOpensooqComSetting Open(AppSession session)
    {
        var form = new FrmIqOpensooqComSetting(session);
        // Show raises Load, which the designer wires to the load handler, so the fields are filled
        // only after this call.
        form.Show();
        return form;
    }

    /// <summary>
    /// Searching all children reaches fields inside the tab pages. It throws if no control has the
    /// name or the control is not a T.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    static string Text(Form form, string name) => Find<Control>(form, name).Text;

    /// <summary>
    /// The order is list, next page, detail, with min before max; the expected arrays follow the
    /// same order.
    /// </summary>
    static string[] Intervals(Form form) => new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin",
        "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" }.Select(n => Text(form, n)).ToArray();

    /// <summary>
    /// PhoneFormat matches the combo's first entry, and FilterPhoneInitial lists two initials, 7
    /// and 75.
    /// </summary>
    static AppSettings OwnCfg() => new AppSettings
    {
        Username = "user1", Password = "", PhoneFormat = "+%G0964D%XXXXXXXXXX", FilterPhoneInitial = "7,75",
        IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 6, IntervalNextPageMin = 3,
        IntervalNextPageMax = 7, IntervalDetailMin = 4, IntervalDetailMax = 8, FilterUrls = "a.com\r\nb.com",
    };

    [Fact]
    public void OpeningShowsTheSessionSettings()
    {
        var cfg = OwnCfg();
        using (var form = Open(Session(cfg)))
        {
            Assert.Equal(CT.Current.Options, form.Text);
            Assert.NotEqual(Text(form, "LblIntervalDetail"), Text(form, "LblIntervalList"));
            Assert.Equal("user1", Text(form, "Username"));
            Assert.Equal("", Text(form, "Password"));
            Assert.Equal(0, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
            Assert.Equal("7,75", Text(form, "FilterPhoneInitial"));
            Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(new[] { "2", "6", "3", "7", "4", "8" }, Intervals(form));
            Assert.Equal(cfg.FilterUrls, Text(form, "FilterUrls"));
            // With the first format each initial gets 964 in front and xx after, so 75 gives
            // 96475xx.
            Assert.StartsWith("9647xx, 96475xx", Text(form, "FilterPhoneInitialInfo"));
            Assert.EndsWith(CT.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void ChoosingAPhoneFormatStoresItAndRecomputesTheHint()
    {
        var session = Session(OwnCfg());
        using (var form = Open(session))
        {
            // Setting the index raises SelectedIndexChanged; the test expects this to store the
            // format and rebuild the hint.
            Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
            Assert.Equal("%G00D%XXXXXXXXXX", session.Cfg.PhoneFormat);
            // Under the second format the same initials read 07xx and 075xx.
            Assert.StartsWith("07xx, 075xx", Text(form, "FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void TypingPhoneInitialsStripsPlusAndStoresThem()
    {
        var session = Session(OwnCfg());
        using (var form = Open(session))
        {
            // Leading plus signs are expected to disappear both from the box and from the stored
            // value.
            Find<TextBox>(form, "FilterPhoneInitial").Text = "+7,+78";
            Assert.Equal("7,78", Text(form, "FilterPhoneInitial"));
            Assert.Equal("7,78", session.Cfg.FilterPhoneInitial);
            Assert.StartsWith("9647xx, 96478xx", Text(form, "FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void TickingSaveOnlyHasPhoneStoresIt()
    {
        var cfg = OwnCfg();
        // The box starts unchecked so that checking it is a real change and raises CheckedChanged.
        cfg.IsSaveOnlyHasPhone = false;
        var session = Session(cfg);
        using (var form = Open(session))
        {
            Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void ResetShowsTheDefaultsAndHandsThePhoneFieldsOn()
    {
        var session = Session(OwnCfg());
        var defaults = new AppSettings();
        using (var form = Open(session))
        {
            Find<Button>(form, "BtnReset").PerformClick();
            Assert.Equal(defaults.Username, Text(form, "Username"));
            // The password box is expected to be empty rather than equal to the default Password.
            Assert.Equal("", Text(form, "Password"));
            Assert.Equal(defaults.PhoneFormat, Text(form, "PhoneFormat"));
            Assert.Equal(defaults.FilterPhoneInitial, Text(form, "FilterPhoneInitial"));
            Assert.Equal(defaults.IsSaveOnlyHasPhone, Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(new[] { defaults.IntervalListMin, defaults.IntervalListMax, defaults.IntervalNextPageMin,
                defaults.IntervalNextPageMax, defaults.IntervalDetailMin, defaults.IntervalDetailMax }
                .Select(i => i.ToString()), Intervals(form));
            Assert.Equal(defaults.FilterUrls, Text(form, "FilterUrls"));
            // Only the phone format, phone initials and save-only flag are checked in session.Cfg
            // after reset; the other fields are checked on screen only.
            Assert.Equal(defaults.PhoneFormat, session.Cfg.PhoneFormat);
            Assert.Equal(defaults.FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
            Assert.Equal(defaults.IsSaveOnlyHasPhone, session.Cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void SetDataTakesTheListsAndRefreshesLastUpdate()
    {
        var session = Session(new AppSettings());
        // A day-old value makes the refresh done by SetData detectable.
        session.LastUpdate = DateTime.UtcNow.AddDays(-1);
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        // Assert.Same checks that SetData keeps the passed lists themselves, not copies.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(DateTime.UtcNow - session.LastUpdate < TimeSpan.FromMinutes(1));
    }
}
