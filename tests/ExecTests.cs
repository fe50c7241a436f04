/*
 * Checks Form1's run stages through its user interface. Each test opens a licensed window with a
 * one-second pitch and clicks a start button. It then pumps the message loop while reading the
 * Stop button and the log text box. Auto-mode waits are fired by calling the timers' Tick handlers
 * directly rather than waiting them out, so the tests see each stage of a round in order.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static TsuQuest.Tests.Ui;

namespace TsuQuest.Tests
{
    public class ExecTests
    {
        // A licensed window (by the test's own call) with a pitch of one second and no jitter.
        static Form1 OpenLicensed(params string[] tsuUsers)
        {
            Form1 f = Open();
            // The licence flag is set through a private method so the start buttons can be used
            // without a licence server answering.
            Call(f, "SetLicenseFlag", true);
            Get<TextBox>(f, "textBoxUploadPitchSEC").Text = "1";
            Get<TextBox>(f, "textBoxUploadPitchSEC_Yuragi").Text = "0";
            // Each given URL becomes one row of the tsu user grid, which auto mode visits in
            // order; with no rows, auto mode refuses to start.
            foreach (string url in tsuUsers) Get<DataGridView>(f, "dataGridViewTsuUser").Rows.Add(url);
            return f;
        }

        static string Log(Form1 f) { return Get<TextBox>(f, "textBoxLog").Text; }

        /// <summary>
        /// The Stop button is enabled just while a run is active, so its state serves as the
        /// running flag.
        /// </summary>
        static bool Running(Form1 f) { return Get<Button>(f, "buttonStop").Enabled; }

        static void Tick(Form1 f, string timer)
        {
            // Calls the private handler named timer + "_Tick" as if the timer had fired; for
            // example, Tick(f, "timerAutoModeWait2") calls timerAutoModeWait2_Tick(f,
            // EventArgs.Empty).
            Call(f, timer + "_Tick", f, EventArgs.Empty);
        }

        [Fact]
        public void Manual_stage_ends_with_its_count_and_gives_the_buttons_back()
        {
            using (Form1 f = OpenLicensed())
            {
                Click(f, "buttonLike");
                Assert.True(Running(f));
                // While a manual stage runs, the other start buttons are locked.
                Assert.False(Get<Button>(f, "buttonFollow").Enabled);

                // Until pumps messages for up to ten seconds; the stage ends by itself, logging
                // its start line, a completed count of 0 and the stop line.
                Assert.True(Until(() => !Running(f)));
                Assert.Contains("いいね開始\r\nいいね 0 件完了\r\n停止しました", Log(f));
                Assert.True(Get<Button>(f, "buttonFollow").Enabled);
            }
        }

        [Fact]
        public void Auto_mode_visits_each_tsu_user_then_ends_the_round()
        {
            using (Form1 f = OpenLicensed())
            {
                // With an empty tsu user grid, auto mode shows one message box and does not start.
                Assert.Equal("『設定』タブで巡回するtsuユーザーを入力してください", Click(f, "buttonAutoMode", DialogResult.OK)[0]);
                Assert.False(Running(f));
            }
            using (Form1 f = OpenLicensed("https://www.tsu.co/user_a", "https://www.tsu.co/user_b"))
            {
                Timer wait = Get<Timer>(f, "timerAutoModeWait");
                Timer wait2 = Get<Timer>(f, "timerAutoModeWait2");
                ProgressBar bar = Get<ProgressBar>(f, "progressBarExec");
                Click(f, "buttonAutoMode");
                // One pass per tsu user: follow and like, the first wait, then unfollow, then
                // either the wait before the next user or, after the last user, the end of the
                // round.
                for (int user = 0; user < 2; user++)
                {
                    // The first wait (timerAutoModeWait2) is armed after the like stage, with the
                    // progress bar spanning 3600 steps.
                    Assert.True(Until(() => wait2.Enabled));
                    Assert.Contains("フォロー 0 件完了\r\nいいね開始\r\nいいね 0 件完了\r\n0 件いいね完了\r\n次の動作まで1時間待機中...", Log(f));
                    Assert.Equal(3600, bar.Maximum);
                    Assert.True(bar.Visible);
                    Assert.True(Running(f));

                    // Firing that wait by hand stops its timer and moves on to the unfollow stage.
                    Tick(f, "timerAutoModeWait2");
                    Assert.False(wait2.Enabled);
                    // After unfollowing, either the wait before the next user is armed or, for the
                    // last user, the run stops.
                    Assert.True(Until(() => wait.Enabled || !Running(f)));
                    Assert.Contains("アンフォロー 0 件完了\r\n0 件アンフォロー完了", Log(f));
                    if (user == 0)
                    {
                        // The user index has already moved on to the second user before the
                        // between-users wait fires.
                        Assert.Equal(1, Get<int>(f, "g_iTsuUserListCnt"));
                        Tick(f, "timerAutoModeWait");
                    }
                }
                // After the second user the round ends, with no further wait armed and the start
                // buttons given back.
                Assert.EndsWith("巡回が終了しました\r\n停止しました\r\n", Log(f));
                Assert.False(wait.Enabled);
                Assert.True(Get<Button>(f, "buttonAutoMode").Enabled);
            }
        }

        [Fact]
        public void Auto_mode_on_the_shown_page_stops_after_the_likes()
        {
            using (Form1 f = OpenLicensed("https://www.tsu.co/user_a"))
            {
                // Visit type index 2 makes auto mode stop after the like stage, so the first wait
                // is never armed.
                Get<ComboBox>(f, "comboBoxHoumonType").SelectedIndex = 2;
                Click(f, "buttonAutoMode");
                Assert.True(Until(() => !Running(f)));
                Assert.EndsWith("いいね 0 件完了\r\n停止しました\r\n", Log(f));
                Assert.False(Get<Timer>(f, "timerAutoModeWait2").Enabled);
            }
        }

        [Fact]
        public void Stop_during_a_wait_leaves_no_wait_running()
        {
            using (Form1 f = OpenLicensed("https://www.tsu.co/user_a", "https://www.tsu.co/user_b"))
            {
                Click(f, "buttonAutoMode");
                Assert.True(Until(() => Get<Timer>(f, "timerAutoModeWait2").Enabled));

                // By the time the click returns, Stop has disarmed the wait timer, hidden the
                // progress bar and re-enabled the start buttons.
                Click(f, "buttonStop");
                Assert.False(Get<Timer>(f, "timerAutoModeWait2").Enabled);
                Assert.False(Get<ProgressBar>(f, "progressBarExec").Visible);
                Assert.True(Get<Button>(f, "buttonAutoMode").Enabled);
                Assert.False(Running(f));
            }
        }
    }
}
