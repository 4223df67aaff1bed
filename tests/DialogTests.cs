/*
 * Drives the options dialog through a real modal ShowDialog, acts on it once it is shown, and
 * finds controls by their designer names. The tests check that opening fills each control from the
 * session's settings and the current texts. They check that the phone format, the initials and the
 * checkbox write to the settings as they change, and that reset refills the defaults. They also
 * check that OK writes the edited fields, stores the password encrypted and stamps the session in
 * UTC, and that OK writes nothing when one interval is not a number.
 */
using Obsalin;
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

public class DialogTests
{
    // Opens the dialog with ShowDialog, as the program does, and runs act once it is shown.
    static void Show(AppSession session, Action<Form> act)
    {
        // A new form is built on each call, so reopening a session shows its settings as they
        // stand after the last dialog.
        var form = new FrmSdLoozapComSetting(session);
        // Capturing the exception keeps a failed assert from escaping inside the modal message
        // loop. The form still closes, and the failure is rethrown with its original stack trace
        // once ShowDialog returns.
        ExceptionDispatchInfo error = null;
        form.Shown += (s, e) =>
        {
            try { act(form); } catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
            form.Close();
        };
        form.ShowDialog();
        error?.Throw();
    }

    /// <summary>
    /// Searching all children is needed because most controls sit inside tab pages. Indexing [0]
    /// throws when no control has the name.
    /// </summary>
    static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    static string Text(Form form, string name) => Get<Control>(form, name).Text;

    /// <summary>
    /// The password is encrypted with the default key container, so the dialog can only show
    /// "secret" if it decrypts with that same container.
    /// </summary>
    static AppSettings Typed() => new AppSettings
    {
        Username = "alice", Password = "secret".EncryptRSA(""), PhoneFormat = "Malaysia (+60)", FilterPhoneInitial = "812",
        IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 6, IntervalNextPageMin = 3,
        IntervalNextPageMax = 7, IntervalDetailMin = 4, IntervalDetailMax = 8, FilterUrls = "a.com"
    };

    [Fact]
    public void OpeningShowsTheSettingsAndTexts()
    {
        Show(new AppSession("c", "n", Typed()), f =>
        {
            Assert.Equal("alice", Text(f, "Username"));
            // The box shows the decrypted plain text, not the stored cipher text.
            Assert.Equal("secret", Text(f, "Password"));
            Assert.Equal("Malaysia (+60)", Get<ComboBox>(f, "PhoneFormat").SelectedItem);
            Assert.Equal("812", Text(f, "FilterPhoneInitial"));
            Assert.True(Get<CheckBox>(f, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("2 6 3 7 4 8", string.Join(" ", Text(f, "IntervalListMin"), Text(f, "IntervalListMax"),
                Text(f, "IntervalNextPageMin"), Text(f, "IntervalNextPageMax"), Text(f, "IntervalDetailMin"), Text(f, "IntervalDetailMax")));
            Assert.Equal("a.com", Text(f, "FilterUrls"));
            Assert.Equal(CT.Current.Options, f.Text);
            Assert.Equal(CT.Current.Filters, Text(f, "TabFilters"));
            Assert.Equal(CT.Current.NextPage, Text(f, "LblIntervalNextPage"));
            Assert.Equal(CT.Current.ResetDefault, Text(f, "BtnReset"));
            // Opening the dialog registers it among the forms that follow the current language.
            Assert.Contains(f, App.TranslateForms);
        });
    }

    [Fact]
    public void PhoneFormatAndInitialsAreStoredAndPreviewed()
    {
        var cfg = new AppSettings();
        Show(new AppSession("c", "n", cfg), f =>
        {
            Get<Control>(f, "FilterPhoneInitial").Text = "812";
            Assert.Equal("812", cfg.FilterPhoneInitial);
            // While no phone format is chosen, the typed initials do not appear in the preview.
            Assert.DoesNotContain("812", Text(f, "FilterPhoneInitialInfo"));
            Get<ComboBox>(f, "PhoneFormat").SelectedIndex = 0;
            Assert.Equal("Indonesia (+62)", cfg.PhoneFormat);
            // Choosing a format rebuilds the preview, and the preview now includes the initials.
            Assert.Contains("812", Text(f, "FilterPhoneInitialInfo"));
            Assert.EndsWith(CT.Current.PhoneInitial, Text(f, "FilterPhoneInitialInfo"));
        });
    }

    [Fact]
    public void CheckBoxSetsSaveOnlyHasPhone()
    {
        var cfg = new AppSettings();
        Show(new AppSession("c", "n", cfg), f =>
        {
            Get<CheckBox>(f, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(cfg.IsSaveOnlyHasPhone);
            Get<CheckBox>(f, "IsSaveOnlyHasPhone").Checked = false;
            Assert.False(cfg.IsSaveOnlyHasPhone);
        });
    }

    [Fact]
    public void ResetFillsTheDefaults()
    {
        var def = new AppSettings();
        Show(new AppSession("c", "n", Typed()), f =>
        {
            // Reset refills from fresh defaults. The literal 1 and 5 match a new AppSettings, as
            // the last test also shows.
            Get<Button>(f, "BtnReset").PerformClick();
            Assert.Equal("", Text(f, "Username"));
            Assert.Equal("", Text(f, "Password"));
            Assert.Equal(def.FilterPhoneInitial, Text(f, "FilterPhoneInitial"));
            // Comparing with FindStringExact's position still holds if the default format is not
            // in the list, since both sides are then -1.
            Assert.Equal(Get<ComboBox>(f, "PhoneFormat").FindStringExact(def.PhoneFormat), Get<ComboBox>(f, "PhoneFormat").SelectedIndex);
            Assert.False(Get<CheckBox>(f, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("1", Text(f, "IntervalListMin"));
            Assert.Equal("5", Text(f, "IntervalDetailMax"));
            Assert.Equal(def.FilterUrls, Text(f, "FilterUrls"));
        });
    }

    [Fact]
    public void OkWritesEveryField()
    {
        var session = new AppSession("c", "n", new AppSettings());
        // MinValue has an unspecified Kind, so a UTC Kind after the dialog proves that OK wrote a
        // new stamp.
        session.LastUpdate = DateTime.MinValue;
        Show(session, f =>
        {
            Get<Control>(f, "Username").Text = "bob";
            Get<Control>(f, "IntervalNextPageMax").Text = "9";
            Get<Control>(f, "FilterUrls").Text = "x.com";
            // btnOK belongs to the base form, and its DialogResult of OK ends ShowDialog after the
            // click handler runs.
            Get<Button>(f, "btnOK").PerformClick();
        });
        Assert.Equal("bob", session.Cfg.Username);
        Assert.Equal(9, session.Cfg.IntervalNextPageMax);
        Assert.Equal("x.com", session.Cfg.FilterUrls);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void PasswordIsStoredEncryptedAndShownPlainAgain()
    {
        var session = new AppSession("c", "n", new AppSettings());
        Show(session, f =>
        {
            Get<Control>(f, "Password").Text = "pa55";
            Get<Button>(f, "btnOK").PerformClick();
        });
        // Reopening the same session must show the typed text again, so the stored value
        // round-trips through the key container.
        Assert.NotEqual("pa55", session.Cfg.Password);
        Show(session, f => Assert.Equal("pa55", Text(f, "Password")));
    }

    [Fact]
    public void OkReportsANonNumberAndStopsThere()
    {
        var session = new AppSession("c", "n", new AppSettings());
        var stamp = session.LastUpdate;
        var err = new StringWriter();
        var old = Console.Error;
        // Standard error is redirected to catch App.Debug's report, and it is restored in finally
        // so other tests keep their output.
        Console.SetError(err);
        try
        {
            Show(session, f =>
            {
                Get<Control>(f, "IntervalListMin").Text = "3";
                // Only the next-page minimum is not a number. The list minimum before it and the
                // detail maximum after it are valid.
                Get<Control>(f, "IntervalNextPageMin").Text = "";
                Get<Control>(f, "IntervalDetailMax").Text = "9";
                Get<Button>(f, "btnOK").PerformClick();
            });
        }
        finally { Console.SetError(old); }
        Assert.Contains("3 : ", err.ToString());
        // Even the valid 3 typed into the list minimum is not written, so no field reaches the
        // settings once one fails. The stamp stays unchanged too.
        Assert.Equal(1, session.Cfg.IntervalListMin);
        Assert.Equal(1, session.Cfg.IntervalNextPageMin);
        Assert.Equal(5, session.Cfg.IntervalDetailMax);
        Assert.Equal(stamp, session.LastUpdate);
    }
}
