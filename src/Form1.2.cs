using System;
using System.Threading;
using System.Windows.Forms;

namespace TsuQuest
{
    public partial class Form1 : Form
    {
        bool if_debug;
        int g_iTsuUserListCnt;

        /**
         * ここではフォローはしない。
         **/
        private bool SetAutoModeLikeEnd()
        {
            // Index 2 skips the timed wait and returns false; every other mode starts the wait and
            // returns true.
            if (this.comboBoxHoumonType.SelectedIndex != 2)
            {
                PutLog(this.dataGridViewList.Rows.Count.ToString() + " 件いいね完了");

                if (!if_debug)
                {
                    PutLog("次の動作まで" + this.textBoxAutoModeWait1.Text + "時間待機中...");
                    // Interval is in milliseconds, so 2 hours gives 2*1000*60*60 = 7,200,000.
                    // int.Parse throws on non-numeric text, and a 0 value makes Interval throw.
                    timerAutoModeWait2.Interval = int.Parse(textBoxAutoModeWait1.Text) * 1000 * 60 * 60;
                    this.timerAutoModeWait2.Start();
                    this.progressBarExec.Value = 0;
                    // The maximum is in seconds because timerSEC ticks once per 1000 ms, e.g. 2
                    // hours gives 7200.
                    this.progressBarExec.Maximum = int.Parse(this.textBoxAutoModeWait1.Text) * 60 * 60;
                    this.progressBarExec.Visible = true;
                }
                else
                {
                    PutLog("次の動作まで" + this.textBoxAutoModeWait1.Text + "分間待機中...");
                    // Debug mode reads the same box as minutes, e.g. 2 gives 120,000 ms and a
                    // maximum of 120.
                    timerAutoModeWait2.Interval = int.Parse(textBoxAutoModeWait1.Text) * 1000 * 60;
                    this.timerAutoModeWait2.Start();
                    this.progressBarExec.Value = 0;
                    this.progressBarExec.Maximum = int.Parse(this.textBoxAutoModeWait1.Text) * 60;
                    this.progressBarExec.Visible = true;
                }

                this.timerSEC.Interval = 1000;
                this.timerSEC.Start();

                return true;
            }

            return false;
        }

        private bool SetAutoModeUnfollowEnd()
        {
            if (this.comboBoxHoumonType.SelectedIndex != 2)
            {
                PutLog(this.dataGridViewList.Rows.Count.ToString() + " 件アンフォロー完了");

                // The counter advances before the check, so it already names the next account.
                g_iTsuUserListCnt++;
                // With 4 rows, the run stops once the counter reaches 3.
                if (g_iTsuUserListCnt >= dataGridViewTsuUser.Rows.Count - 1)
                {// 終了
                    PutLog("巡回が終了しました");
                    Teishi();
                }
                else
                {

                    if (!if_debug)
                    {
                        PutLog("次の動作まで" + this.textBoxAutoModeWait0.Text + "時間待機中...");
                        timerAutoModeWait.Interval = int.Parse(textBoxAutoModeWait0.Text) * 1000 * 60 * 60;
                        this.timerAutoModeWait.Start();
                        this.progressBarExec.Value = 0;
                        this.progressBarExec.Maximum = int.Parse(this.textBoxAutoModeWait0.Text) * 60 * 60;
                        this.progressBarExec.Visible = true;
                        this.timerSEC.Interval = 1000;
                        this.timerSEC.Start();
                    }
                    else
                    {
                        PutLog("次の動作まで" + this.textBoxAutoModeWait0.Text + "分待機中...");
                        timerAutoModeWait.Interval = int.Parse(textBoxAutoModeWait0.Text) * 1000 * 60;
                        this.timerAutoModeWait.Start();
                        this.progressBarExec.Value = 0;
                        this.progressBarExec.Maximum = int.Parse(this.textBoxAutoModeWait0.Text) * 60;
                        this.progressBarExec.Visible = true;
                        this.timerSEC.Interval = 1000;
                        this.timerSEC.Start();
                    }

                    return true;
                }
            }

            return false;
        }


        private void timerAutoModeWait_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the wait one-shot; otherwise the next stage would start again
            // every interval.
            this.timerAutoModeWait.Stop();

            StartAutoModeFollow();
        }

        private void timerAutoModeWait2_Tick(object sender, EventArgs e)
        {
            this.timerAutoModeWait2.Stop();

            SetAutoModeUnfollow();
        }

        private System.Windows.Forms.ComboBox comboBoxHoumonType;
        private System.Windows.Forms.DataGridView dataGridViewList;
        private System.Windows.Forms.ProgressBar progressBarExec;
        private System.Windows.Forms.Timer timerSEC;
        private System.Windows.Forms.DataGridView dataGridViewTsuUser;
        private System.Windows.Forms.TextBox textBoxAutoModeWait1;
        private System.Windows.Forms.TextBox textBoxAutoModeWait0;
        private System.Windows.Forms.Timer timerAutoModeWait;
        private System.Windows.Forms.Timer timerAutoModeWait2;
    }
}
