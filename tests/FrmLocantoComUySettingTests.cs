/*
 * Tests the settings dialog through its controls and checks AppSession.SetData. Each test builds a
 * fresh session, opens the real modal dialog with Show, and acts on the controls from the Shown
 * event. The assembly attribute turns off parallel test runs, so only one dialog is open at a
 * time. Controls are looked up by their designer names, so renaming a control breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmLocantoComUySettingTests
    {
        // Shows the dialog for the session, runs act once it is shown, then presses the button.
        static DialogResult Show(AppSession session, Action<FrmLocantoComUySetting> act, string button = "btnCancel")
        {
            // Keeps the exception from act so it can be rethrown here, after the modal loop has
            // ended.
            Exception error = null;
            using (var form = new FrmLocantoComUySetting(session))
            {
                // Shown fires once, after the controls are loaded and visible, so act sees the
                // values that Load put in.
                form.Shown += (s, e) =>
                {
                    try { act(form); }
                    catch (Exception ex) { error = ex; }
                    // On a failure Cancel is pressed whatever button was asked for, so the dialog
                    // still closes and the test cannot hang.
                    Find<Button>(form, error == null ? button : "btnCancel").PerformClick();
                };
                var result = form.ShowDialog();
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace of the
                // failed assertion.
                if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
                return result;
            }
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // The recursive search reaches controls inside tab pages; if no control has the name,
            // indexing [0] throws, so a wrong name fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        static AppSession NewSession()
        {
            // Same arguments as Program uses.
            return new AppSession("LocantoComUy", "Locanto.com.uy", new AppSettings());
        }

        [Fact]
        public void Load_ShowsTheSessionSettings()
        {
            var session = NewSession();
            var cfg = session.Cfg;
            // Each field gets a distinct value, so two controls bound to the wrong fields would
            // show the mismatch.
            cfg.Username = "ana";
            cfg.PhoneFormat = "090000000";
            cfg.FilterPhoneInitial = "099";
            cfg.IsSaveOnlyHasPhone = true;
            cfg.IntervalListMin = 2;
            cfg.IntervalListMax = 3;
            cfg.IntervalNextPageMin = 4;
            cfg.IntervalNextPageMax = 5;
            cfg.IntervalDetailMin = 6;
            cfg.IntervalDetailMax = 7;
            cfg.FilterUrls = "example.com";

            Show(session, form =>
            {
                Assert.Equal("ana", Text(form, "Username"));
                // The stored password is empty here, and the test expects an empty box.
                Assert.Equal("", Text(form, "Password"));
                Assert.Equal("090000000", Text(form, "PhoneFormat"));
                Assert.Equal("099", Text(form, "FilterPhoneInitial"));
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal(new[] { "2", "3", "4", "5", "6", "7" }, new[]
                {
                    Text(form, "IntervalListMin"), Text(form, "IntervalListMax"),
                    Text(form, "IntervalNextPageMin"), Text(form, "IntervalNextPageMax"),
                    Text(form, "IntervalDetailMin"), Text(form, "IntervalDetailMax")
                });
                Assert.Equal("example.com", Text(form, "FilterUrls"));
            });
        }

        [Fact]
        public void PhoneFormatAndInitials_UpdateCfgAndInfo()
        {
            var session = NewSession();
            Show(session, form =>
            {
                // Index 1 is the second designer item, "090000000".
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "097";
                // The session changes at once, before OK is pressed.
                Assert.Equal("090000000", session.Cfg.PhoneFormat);
                Assert.Equal("097", session.Cfg.FilterPhoneInitial);
                var info = Text(form, "FilterPhoneInitialInfo");
                Assert.Contains("097", info);
                // Example: the initials "097" make an info text that contains "097" and ends with
                // "phone initials".
                Assert.EndsWith(CT.Current.PhoneInitial, info);

                // Clearing the initials must empty the setting and take them out of the info text.
                Find<TextBox>(form, "FilterPhoneInitial").Text = "";
                Assert.Equal("", session.Cfg.FilterPhoneInitial);
                Assert.DoesNotContain("097", Text(form, "FilterPhoneInitialInfo"));
            });
        }

        [Fact]
        public void Checkbox_SetsIsSaveOnlyHasPhone()
        {
            var session = NewSession();
            // The dialog closes with Cancel, yet the flag is set, so the checkbox writes through
            // to the session at once.
            Show(session, form => Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true);
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }

        [Fact]
        public void Reset_PutsTheDefaultsBack()
        {
            var session = NewSession();
            // A fresh AppSettings is the reference for what Reset must show.
            var defaults = new AppSettings();
            Show(session, form =>
            {
                Find<TextBox>(form, "Username").Text = "ana";
                Find<TextBox>(form, "IntervalDetailMax").Text = "9";
                Find<TextBox>(form, "FilterUrls").Text = "";
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

                Find<Button>(form, "BtnReset").PerformClick();

                Assert.Equal(defaults.Username, Text(form, "Username"));
                Assert.Equal(defaults.IntervalDetailMax.ToString(), Text(form, "IntervalDetailMax"));
                Assert.Equal(defaults.FilterUrls, Text(form, "FilterUrls"));
                Assert.Equal(defaults.PhoneFormat, Text(form, "PhoneFormat"));
                // The checked box must come back unchecked after Reset.
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            });
        }

        [Fact]
        public void TitleTabsAndLabels_CarryCtTexts()
        {
            var ct = CT.Current;
            Show(NewSession(), form =>
            {
                // The window title carries the Options text too.
                Assert.Equal(ct.Options, form.Text);
                Assert.Equal(ct.Options, Text(form, "TabOptions"));
                Assert.Equal(ct.Filters, Text(form, "TabFilters"));
                Assert.Equal(ct.Password, Text(form, "LblPassword"));
                Assert.Equal(ct.NextPage, Text(form, "LblIntervalNextPage"));
                Assert.Equal(ct.FilterBlockedUrls, Text(form, "LblFilterUrls"));
                Assert.Equal(ct.ResetDefault, Text(form, "BtnReset"));
            });
        }

        [Fact]
        public void Ok_StoresTypedFields()
        {
            var session = NewSession();
            // Closed with OK, so the typed text boxes are saved.
            var result = Show(session, form =>
            {
                Find<TextBox>(form, "Username").Text = "ana";
                Find<TextBox>(form, "Password").Text = "secret";
                Find<TextBox>(form, "IntervalListMin").Text = "2";
                Find<TextBox>(form, "IntervalNextPageMax").Text = "8";
                Find<TextBox>(form, "IntervalDetailMax").Text = "9";
                Find<TextBox>(form, "FilterUrls").Text = "example.com";
            }, "btnOK");

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("ana", session.Cfg.Username);
            // The stored password is expected to differ from the typed text, yet reopening the
            // dialog must show "secret" again.
            Assert.NotEqual("", session.Cfg.Password);
            Assert.NotEqual("secret", session.Cfg.Password);
            // Worked example: only IntervalListMin, IntervalNextPageMax and IntervalDetailMax were
            // typed (2, 8, 9). The untouched fields are expected to keep 5, 1 and 1.
            Assert.Equal(new[] { 2, 5, 1, 8, 1, 9 }, new[]
            {
                session.Cfg.IntervalListMin, session.Cfg.IntervalListMax,
                session.Cfg.IntervalNextPageMin, session.Cfg.IntervalNextPageMax,
                session.Cfg.IntervalDetailMin, session.Cfg.IntervalDetailMax
            });
            Assert.Equal("example.com", session.Cfg.FilterUrls);
            Show(session, form => Assert.Equal("secret", Text(form, "Password")));
        }

        [Fact]
        public void Cancel_KeepsCfg()
        {
            var session = NewSession();
            // The default button is Cancel, so none of the typed fields are saved.
            var result = Show(session, form =>
            {
                Find<TextBox>(form, "Username").Text = "ana";
                Find<TextBox>(form, "Password").Text = "secret";
                Find<TextBox>(form, "IntervalListMin").Text = "2";
                Find<TextBox>(form, "FilterUrls").Text = "example.com";
            });

            Assert.Equal(DialogResult.Cancel, result);
            // The session still holds its starting values: empty texts, interval 1 and the default
            // URL list.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal("", session.Cfg.Password);
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(new AppSettings().FilterUrls, session.Cfg.FilterUrls);
        }
    }

    public class AppSessionTests
    {
        [Fact]
        public void SetData_ReplacesLeadsAndLogsAndMovesLastUpdate()
        {
            var session = new AppSession("LocantoComUy", "Locanto.com.uy", new AppSettings());
            var before = session.LastUpdate;
            // The pause makes a later LastUpdate measurable even with a coarse clock.
            System.Threading.Thread.Sleep(20);
            var leads = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };

            session.SetData(leads, logs);

            // Assert.Same checks that the session keeps the given lists themselves, not copies.
            Assert.Same(leads, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > before);
        }
    }
}
