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

        int g_iExecType;    //0:フォロー 1:いいね 2:友達申請 3:アンフォロー
        int g_iExecCnt;
        bool g_bAutoMode;
        Random g_Random = new Random();
        string[] g_sExecName = { "フォロー", "いいね", "友達申請", "アンフォロー" };

        private void buttonFollow_Click(object sender, EventArgs e)
        {
            g_bAutoMode = false;
            StartExec(0);
        }

        private void buttonLike_Click(object sender, EventArgs e)
        {
            g_bAutoMode = false;
            StartExec(1);
        }

        private void buttonAddFriend_Click(object sender, EventArgs e)
        {
            g_bAutoMode = false;
            StartExec(2);
        }

        private void buttonAutoMode_Click(object sender, EventArgs e)
        {
            if (!IsCheckDataGridViewTsuUserExist())
            {
                MessageBox.Show("『設定』タブで巡回するtsuユーザーを入力してください");
                return;
            }

            g_bAutoMode = true;
            g_iTsuUserListCnt = 0;
            StartAutoModeFollow();
        }

        void StartAutoModeFollow()
        {
            NavigateTsuUser();
            StartExec(0);
        }

        void SetAutoModeUnfollow()
        {
            NavigateTsuUser();
            StartExec(3);
        }

        // フォロワー(0)、フォロー中(1)のページへ移動。表示中のページ(2)はそのまま
        void NavigateTsuUser()
        {
            string[] sPage = { "/followers", "/following" };
            if (comboBoxHoumonType.SelectedIndex < 2)
            {
                webBrowserMain.Navigate(dataGridViewTsuUser.Rows[g_iTsuUserListCnt].Cells[0].Value.ToString() + sPage[comboBoxHoumonType.SelectedIndex]);
            }
        }

        void StartExec(int iType)
        {
            g_iExecType = iType;
            g_iExecCnt = 0;
            g_sGetLastID = "-";
            dataGridViewList.Rows.Clear();
            dataGridViewList2.Rows.Clear();
            AllButtonEnable_ONOFF(false);
            buttonStop.Enabled = true;
            PutLog(g_sExecName[iType] + "開始");
            StartExecTimer();
        }

        // 実行間隔 ± ゆらぎ（1秒以上）
        void StartExecTimer()
        {
            int iYuragi = int.Parse(textBoxUploadPitchSEC_Yuragi.Text);
            int iSec = int.Parse(textBoxUploadPitchSEC.Text) + g_Random.Next(-iYuragi, iYuragi + 1);
            timerFollowLikeAddFriend.Interval = Math.Max(iSec, 1) * 1000;
            timerFollowLikeAddFriend.Start();
        }

        private void timerFollowLikeAddFriend_Tick(object sender, EventArgs e)
        {
            timerFollowLikeAddFriend.Stop();

            HtmlDocument doc = webBrowserMain.Document;
            bool bClick = false;
            int iLimit = 0;
            switch (g_iExecType)
            {
                case 0:
                    bClick = ClickLinkSearch_Follow(doc, "Follow");
                    if (bClick) AddID();
                    iLimit = int.Parse(textBoxFollowLimit.Text);
                    break;
                case 1:
                    bClick = ClickHref(doc, "/like");
                    if (bClick) dataGridViewList.Rows.Add(g_sLastClickHref);
                    iLimit = int.Parse(textBoxLikeLimit.Text);
                    break;
                case 2:
                    bClick = ClickLinkRequestSent(doc, "Add Friend");
                    if (bClick) AddID();
                    iLimit = int.Parse(textBoxAddFriendLimit.Text);
                    break;
                case 3:
                    bClick = ClickLinkSearch(doc, "✓ Following");
                    if (bClick) AddID();
                    iLimit = int.Parse(textBoxFollowLimit.Text);
                    break;
            }

            if (bClick)
            {
                if (dataGridViewList2.Rows.Count > 0)
                {
                    g_sGetLastID = dataGridViewList2.Rows[dataGridViewList2.Rows.Count - 1].Cells[0].Value.ToString();
                }
                g_iExecCnt++;
            }

            if (!bClick || g_iExecCnt >= iLimit)
            {
                EndExec();
            }
            else
            {
                StartExecTimer();
            }
        }

        void EndExec()
        {
            PutLog(g_sExecName[g_iExecType] + " " + g_iExecCnt.ToString() + " 件完了");
            if (!g_bAutoMode)
            {
                Teishi();
                return;
            }

            switch (g_iExecType)
            {
                case 0:
                    StartExec(1);
                    break;
                case 1:
                    if (!SetAutoModeLikeEnd()) Teishi();
                    break;
                case 3:
                    // 巡回終了の時は SetAutoModeUnfollowEnd の中で停止済み
                    if (!SetAutoModeUnfollowEnd() && buttonStop.Enabled) Teishi();
                    break;
            }
        }

        private void timerCheckPopup_Tick(object sender, EventArgs e)
        {
            g_iCheckCnt++;
            if (ClickLink(webBrowserMain.Document, "OK") || g_iCheckCnt >= 3)
            {
                timerCheckPopup.Stop();
            }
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
