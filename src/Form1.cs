/*
 * Gates a set of automation buttons behind an e-mail license check, keeps account lists in
 * comma-separated files, and scans pages in the embedded browsers to click follow, friend and
 * request links. On load, saved values are read from a subkey under the current user's registry
 * and the buttons are disabled. If this PC was licensed before, the form is made invisible, a wait
 * window is shown and the license server is queried. The buttons are enabled only when the server
 * reports the address as registered and it equals the address saved at licensing. The
 * link-clicking helpers leave the last href and last ID in shared fields, which AddID later reads
 * to append names to the list grids.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TsuQuest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used both as the window caption and as the name of the registry subkey under the current
        /// user, so changing it orphans previously saved settings.
        /// </summary>
        string g_sThisTitle = "tsuQuestFollow";
        /// <summary>
        /// Raw text of the last license server response; it persists between calls, so a failed
        /// request leaves the previous answer in place (empty at startup).
        /// </summary>
        string g_sWebBrowserLicenseExist = "";
        /// <summary>
        /// Server-side file name for the license, built from the address text; see
        /// MakeNinAddressFileName.
        /// </summary>
        string g_NinAddressFname;
        /// <summary>
        /// Address that was licensed on this PC, restored from the registry; the license only
        /// counts here when the address box text equals it exactly.
        /// </summary>
        string sSaveNinAddress = "";
        string g_LastAccountFileName = "";
        string g_LastTsuUserFileName = "";
        string g_sLastClickLink;
        string g_sLastClickHref;
        /// <summary>
        /// "-" means no last ID is known, and the search helpers then start clicking after the
        /// first matching link on the page.
        /// </summary>
        string g_sGetLastID = "-";
        /// <summary>
        /// Set from the registry value nin_flag and saved back, so a licensed state survives
        /// restarts.
        /// </summary>
        bool bMyPCNin;
        bool bServerNin;
        bool bRegistryKeyExist;
        bool formLicenseExec;
        /// <summary>
        /// Set on any cell edit and cleared after a load or save; with the row-count comparison it
        /// decides whether to offer saving before loading another file.
        /// </summary>
        bool dataGridViewAccount_New;
        /// <summary>
        /// Row count at the last load or save; the grid code treats the final row as the new-entry
        /// row, so 1 matches an empty list.
        /// </summary>
        int dataGridViewAccount_CopyCount = 1;
        /// <summary>
        /// 0 for the silent check at startup and 1 after the agree button, where the outcome is
        /// also reported with message boxes.
        /// </summary>
        int license_mess_type;
        /// <summary>
        /// Reset to zero each time a sent-request link is clicked, just before timerCheckPopup is
        /// started.
        /// </summary>
        int g_iCheckCnt;
        FormLicenseWait formLicenseWait;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registry values must be loaded first, because the license check below depends on
        /// bMyPCNin and the saved address. Buttons stay disabled until a check passes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Text = g_sThisTitle;
            LoadRegistryKey();
            SetLicenseFlag(false);
            if (bMyPCNin)
            {
                license_mess_type = 0;
                // Hides the main form while the wait window is up; StartLicenceServer sets Opacity
                // again once the server answered or failed.
                Opacity = 0;
                StartLicenseWindow();
                StartLicenceServer();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists address, name, code, license state and last file names so LoadRegistryKey
            // can restore them at the next start.
            SaveRegistryKey();
        }

        private void buttonLicenseDoui_Click(object sender, EventArgs e)
        {
            // A check started by the user reports its result, unlike the silent startup check.
            license_mess_type = 1;
            StartLicenseWindow();
            StartLicenceServer();
        }

        void SetLicenseFlag(bool bFlag)
        {
            // Licensed state is expressed only through the enabled state of the four automation
            // buttons.
            AllButtonEnable_ONOFF(bFlag);
        }

        void NinMsg()
        {
            MessageBox.Show("ライセンス認証されました");
        }

        //認証ファイル名作成
        void MakeNinAddressFileName()
        {
            g_NinAddressFname = textBoxLicenseAddress.Text.Replace("@", "_").Replace(".", "_");
        }

        //########################## ライセンス認証 #############################
        void StartLicenceServer()
        {
            // The file name must exist before the request URL is built, and ExecMakeLicense reuses
            // it later in this method.
            MakeNinAddressFileName();  //認証ファイル名作成
            //--------------認証有無取得---------------
            try
            {
                //キャッシュは利用しない指定
                //キャッシュを使うとネットに繋がらない時でも認証が通ってしまう可能性が出て来てしまうのでキャッシュは使わない
                System.Net.Cache.HttpRequestCachePolicy cachePolicy =
                    new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Default);
                // This sets the process-wide default for every HttpWebRequest; the request below
                // overrides it with its own policy.
                System.Net.HttpWebRequest.DefaultCachePolicy = cachePolicy;

                System.Net.HttpWebRequest http = (System.Net.HttpWebRequest)
                    System.Net.WebRequest.Create("http://license.example/tool_license/tsuQueFollow_exist.php?fname="+ g_NinAddressFname);

                System.Net.Cache.HttpRequestCachePolicy noCachePolicy;
                System.Net.HttpWebResponse myres = null;
                try
                {
                    noCachePolicy =
                                    new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
                    // NoCacheNoStore makes this request bypass any cached copy, so an offline PC
                    // cannot pass on an old answer.
                    http.CachePolicy = noCachePolicy;
                    // Any request error is swallowed here and myres stays null; reading from it
                    // then throws into the outer catch, so the response text keeps its previous
                    // value.
                    myres = (System.Net.HttpWebResponse)http.GetResponse();
                }
                catch { }
                // The response body is decoded as Shift-JIS before the marker search below.
                System.IO.StreamReader sr = new System.IO.StreamReader(myres.GetResponseStream(), Encoding.GetEncoding("SHIFT-JIS"));

                g_sWebBrowserLicenseExist = sr.ReadToEnd();
                sr.Close();
            }
            catch
            {
                //サーバーに繋がらない
                
            }
            

            //--------------新規ライセンス認証文字入力取得---------------
            StopLicenseWindow();

            // The wait window is closed and the form shown whatever the server outcome was.
            Opacity = 100;
            
            // The "[NINOK]" marker anywhere in the response means the address is registered on the
            // server. An empty or unreachable response falls to the registration prompt instead.
            if (g_sWebBrowserLicenseExist.IndexOf("[NINOK]") >= 0)
            {
                //【NINOK】の時、登録済

                bServerNin = true;

                // The make page is requested for this address and machine before the local
                // comparison, so it is sent even when the address does not match.
                ExecMakeLicense();
                // Both conditions are needed: this PC was licensed before, and with the same
                // address now in the text box. A null saved address never equals the text.
                if (bMyPCNin == true && textBoxLicenseAddress.Text.Equals(sSaveNinAddress) == true)
                {
                    PutLog("認証PCOK");
                    ExecMakeLicense();
                    SetLicenseFlag(true);
                    buttonLicenseDoui.Enabled = true;
                    if (license_mess_type == 1) NinMsg();
                }
                else
                {
                    // A mismatch shows its message only for a user-started check; the silent
                    // startup check just leaves the buttons disabled.
                    if (license_mess_type == 1)
                    {
                        MessageBox.Show("このコンピュータではお使いになれません\nライセンス認証されたコンピュータでお使い下さい");
                    }
                }
            }
            else    //【NINNASHI】の時、登録なし、ライセンス認証実行？
            {
                // The placeholder in the message is replaced by the typed address so the user can
                // confirm it. Cancel leaves everything unlicensed.
                if (MessageBox.Show(("入力していただいたメールアドレスは\n" +
                                                            "■■■\u3000です。\n" +
                                                            "間違いがないか再度よくご確認ください。\n\n" +
                                                            "認証コードは定期的に変更されますので、\n" +
                                                            "認証コードの変更のご連絡を含め\n" +
                                                            "サンプルソフトからのご案内が「サンプルソフト通信」として\n" +
                                                            "上記アドレスへのメール配信が行われます。\n\n" +
                                                            "よろしければOKをクリックしてください。").Replace("■■■", textBoxLicenseAddress.Text), "",
                                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {

                    {
                        // Registers on the server, then marks both server and local state as
                        // licensed and records this address as the licensed one.
                        ExecMakeLicense();

                        bServerNin = true;
                        bMyPCNin = true;
                        sSaveNinAddress = textBoxLicenseAddress.Text;
                        SetLicenseFlag(true);
                        buttonLicenseDoui.Enabled = true;
                        NinMsg();
                        
                        {
                            try
                            {
                                // restart.txt is written relative to the current directory, which
                                // the file dialogs reset to the startup folder; it is overwritten
                                // with a single line.
                                System.IO.StreamWriter sw = new System.IO.StreamWriter(
    @"restart.txt", false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                                sw.WriteLine("restart");
                                sw.Close();
                            }
                            catch { }

                            // Restart exits the application, which raises FormClosing and so
                            // writes the new license state to the registry before the new instance
                            // starts.
                            Application.Restart();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the page load of the license browser. It reads the document body and tests for
        /// "OK" anywhere in its text instead of the "[NINOK]" marker.
        /// </summary>
        private void webBrowserLicenseExist_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            StopLicenseWindow();

            Opacity = 100;
            if (webBrowserLicenseExist.Document.Body.InnerText.IndexOf("OK") >= 0)
            {
                //【OK】の時、登録済

                bServerNin = true;
                // Same local condition as the HTTP path: previously licensed on this PC and the
                // address unchanged.
                if (bMyPCNin == true && textBoxLicenseAddress.Text.Equals(sSaveNinAddress) == true)
                {
                    PutLog("認証PCOK");
                    ExecMakeLicense();
                    SetLicenseFlag(true);
                    buttonLicenseDoui.Enabled = true;
                    if (license_mess_type == 1) NinMsg();

                    SetLicenseFlag(true);
                    buttonLicenseDoui.Enabled = true;
                    if (license_mess_type == 1) NinMsg();
                }
                else
                {
                    if (license_mess_type == 1)
                    {
                        MessageBox.Show("このコンピュータではお使いになれません\nライセンス認証されたコンピュータでお使い下さい");
                    }
                }
            }
            else
            {
                // Not registered on the server: asks whether to license this computer, then
                // registers and restarts as in the HTTP path.
                if (MessageBox.Show("このコンピュータでライセンス認証をしますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    ExecMakeLicense();

                    // Writes the browser emulation setting before the restart so the embedded
                    // browsers pick it up in the next instance.
                    SetIE_Flag();
                    bServerNin = true;
                    bMyPCNin = true;
                    sSaveNinAddress = textBoxLicenseAddress.Text;
                    // Saved here explicitly, so the license flag and address are stored even
                    // before the restart.
                    SaveRegistryKey();
                    SetLicenseFlag(true);
                    buttonLicenseDoui.Enabled = true;
                    NinMsg();
                    {
                        try
                        {
                            System.IO.StreamWriter sw = new System.IO.StreamWriter(
@"restart.txt", false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                            sw.WriteLine("restart");
                            sw.Close();
                        }
                        catch { }

                        Application.Restart();
                    }
                }
            }
        }

        void ExecMakeLicense()
        {
            // Requests the registration page in a browser control, passing the file name, this
            // PC's machine name and the address as query values. Its result is not read here.
            webBrowserLicenseHTML_Make.Navigate("http://license.example/tool_license/tsuQueFollow_make.php?fname=" + g_NinAddressFname + "&machinename=" + Environment.MachineName + "&email=" + textBoxLicenseAddress.Text);
        }

        void StartLicenseWindow()
        {
            // formLicenseExec keeps at most one wait window open, even when checks are started
            // repeatedly.
            if (!formLicenseExec)
            {
                formLicenseExec = true;
                formLicenseWait = new FormLicenseWait();
                AddOwnedForm(formLicenseWait);
                formLicenseWait.Show();
            }
        }
        void StopLicenseWindow()
        {
            // Only acts when a wait window exists. The window is disposed, so the next
            // StartLicenseWindow creates a fresh one.
            if (formLicenseExec)
            {
                formLicenseExec = false;
                formLicenseWait.Hide();
                RemoveOwnedForm(formLicenseWait);
                formLicenseWait.Dispose();
            }
        }

        // Registryから値を取得する。
        void LoadRegistryKey()
        {
            // The outer try covers a missing subkey: OpenSubKey then returns null, each read below
            // fails on its own, and subKey.Close throws, leaving bRegistryKeyExist false.
            try
            {
                // HKEY_CURRENT_USER' の取得
                RegistryKey baseKey = Registry.CurrentUser;

                // SubKey を取得
                RegistryKey subKey = baseKey.OpenSubKey(g_sThisTitle);

                // Registyの Keyから値の取得と表示。
                try
                {
                    // Each value is read in its own try, so a missing or non-string value leaves
                    // only that field at its prior value. A missing value yields null, which shows
                    // as empty text.
                    textBoxLicenseAddress.Text = (string)subKey.GetValue("mail");
                }
                catch { }
                try
                {
                    textBoxLicenseName.Text = (string)subKey.GetValue("name");
                }
                catch { }
                try
                {
                    textBoxLicenseCode.Text = (string)subKey.GetValue("code");
                }
                catch { }

                //認証フラグ（認証した事があるかどうか）
                try
                {
                    // The flag is stored as text ("True"/"False"); bool.Parse throws on a missing
                    // value, so the flag then stays false.
                    bMyPCNin = bool.Parse((string)subKey.GetValue("nin_flag"));
                }
                catch { }
                //認証したアドレス
                try
                {
                    sSaveNinAddress = (string)subKey.GetValue("nin_address");
                }
                catch { }

                try
                {
                    g_LastAccountFileName = (string)subKey.GetValue("account_file");
                }
                catch { }
                try
                {
                    g_LastTsuUserFileName = (string)subKey.GetValue("tsuuser_file");
                }
                catch { }

                // レジストリを閉じる
                subKey.Close();

                // Reached only when the subkey opened and closed without error.
                bRegistryKeyExist = true;
            }
            catch
            {

            }

        }

        // レジストリに設定を記録する
        void SaveRegistryKey()
        {
            try
            {
                // HKEY_CURRENT_USER' の取得
                RegistryKey baseKey = Registry.CurrentUser;

                // SubKey を取得  存在しない場合は作成
                try
                {
                    // CreateSubKey opens the subkey or creates it if absent, so saving works on
                    // the first run too.
                    RegistryKey subKey = baseKey.CreateSubKey(g_sThisTitle);

                    // 各値をレジストリ に設定を記録する

                    try
                    {
                        // All values share one try, so a failure part way skips every later value
                        // in this list.
                        subKey.SetValue("mail", textBoxLicenseAddress.Text);
                        subKey.SetValue("name", textBoxLicenseName.Text);
                        subKey.SetValue("code", textBoxLicenseCode.Text);
                        // Stored via ToString so LoadRegistryKey can read it back with bool.Parse.
                        subKey.SetValue("nin_flag", bMyPCNin.ToString());
                        subKey.SetValue("nin_address", sSaveNinAddress);
                        subKey.SetValue("account_file", g_LastAccountFileName);
                        subKey.SetValue("tsuuser_file", g_LastTsuUserFileName);
                    }
                    catch { }

                    // レジストリを閉じる
                    subKey.Close();
                }
                catch { }
            }
            catch
            {

            }
        }

        
        //WebBrowserのIEエミュレーションモードを設定
        void SetIE_Flag()
        {
            // Writes per-executable entries under the browser emulation feature key of the current
            // user; errors are ignored.
            try
            {
                // SubKey を取得  存在しない場合は作成
                RegistryKey subKey = Registry.CurrentUser.CreateSubKey(
                    "Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION");
                // 各値をレジストリ に設定を記録する
                try
                {
                    // The same DWORD is set for the program file name and for its Visual Studio
                    // hosting-process name, so both the built program and a debug run get it.
                    subKey.SetValue("tsuQuestFollow.exe", 0x00002711, RegistryValueKind.DWord);
                    subKey.SetValue("tsuQuestFollow.vshost.exe", 0x00002711, RegistryValueKind.DWord);
                }
                catch { }
                // レジストリを閉じる
                subKey.Close();
            }
            catch
            {

            }
        }

       

        /// <summary>
        /// Clicks the first link whose href contains sKey as a substring and stores that href. It
        /// returns false when nothing matches or when any step throws.
        /// </summary>
        private bool ClickHref(HtmlDocument doc, string sKey)
        {
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.GetAttribute("href").IndexOf(sKey) >= 0)
                    {
                        g_sLastClickHref = link.GetAttribute("href");
                        link.InvokeMember("Click");
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Like ClickHref, but the link text must equal sKey exactly; the clicked href is stored in
        /// g_sLastClickLink.
        /// </summary>
        private bool ClickLink(HtmlDocument doc, string sKey)
        {
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null && link.InnerText.Equals(sKey))
                    {
                        g_sLastClickLink = link.GetAttribute("href");
                        link.InvokeMember("Click");
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Considers only links labelled sKey, "Follow" or "✓ Following". Nothing is clicked until
        /// the link whose href contains the last ID has been passed, or the first such link when
        /// the ID is "-". That link itself is skipped, and the next link labelled sKey is clicked.
        /// </summary>
        private bool ClickLinkSearch(HtmlDocument doc, string sKey)
        {
            bool bFlow = false;
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null)
                    {
                        if (link.InnerText.Equals(sKey) || link.InnerText.Equals("Follow") || link.InnerText.Equals("✓ Following"))
                        {
                            // The href is stored for every candidate, even unclicked ones, so
                            // after a false result it holds the last candidate seen.
                            g_sLastClickLink = link.GetAttribute("href");
                            if (bFlow == false)
                            {
                                // Example: last ID "123" and links .../100, .../123, .../456 all
                                // labelled "Follow" with sKey "Follow". The 100 link is passed
                                // over, the 123 link arms the search, and the 456 link is clicked.
                                if (g_sLastClickLink.IndexOf(g_sGetLastID) >= 0 || g_sGetLastID.Equals("-"))
                                {
                                    bFlow = true;
                                    continue;
                                }
                            }
                            else if (link.InnerText.Equals(sKey))
                            {
                                link.InvokeMember("Click");
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Keeps cutting the string after its first '/', leaving the text after the last slash:
        /// "/friendships/accept/123" gives "123". A string without '/' is returned unchanged, and a
        /// trailing slash gives "".
        /// </summary>
        private string GetURL_ID_Num(string sURL)
        {
            while (sURL.IndexOf("/") >= 0)
            {
                int iPos = sURL.IndexOf("/") + 1;
                sURL = sURL.Substring(iPos, sURL.Length - iPos);
            }
            return sURL;
        }

        /// <summary>
        /// Scans the main browser's links labelled "✓ Friend" and compares the last path segment of
        /// each href with sID_Num. When the friend-skip box is unchecked, the result is always
        /// false.
        /// </summary>
        private bool IsCheckFriend(string sID_Num)
        {
            bool bFlag = false;
            try
            {
                HtmlElementCollection coll = webBrowserMain.Document.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null)
                    {
                        if (link.InnerText.Equals("✓ Friend"))
                        {
                            string sCheckLink = link.GetAttribute("href");
                            if (checkBoxFollow_FriendSkip.Checked == true)
                            {
                                string sCheckIDnum = GetURL_ID_Num(sCheckLink);
                                if (sID_Num.Equals(sCheckIDnum))
                                {
                                    bFlag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return bFlag;
        }

        /// <summary>
        /// Clicks the first link labelled sKey, but when the friend-skip box is checked it passes
        /// over links whose target is already a friend and tries the next one.
        /// </summary>
        private bool ClickLink_Follow(HtmlDocument doc, string sKey)
        {
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null && link.InnerText.Equals(sKey))
                    {
                        g_sLastClickLink = link.GetAttribute("href");
                        if (checkBoxFollow_FriendSkip.Checked == true)
                        {
                            // 8 is the length of "/follow/", so the ID is everything after it. An
                            // href without "/follow/" gives IndexOf -1 and a start index of 7.
                            int iChar = g_sLastClickLink.IndexOf("/follow/") + 8;
                            string sID_Num = g_sLastClickLink.Substring(iChar, g_sLastClickLink.Length - iChar);
                            if (IsCheckFriend(sID_Num) == true) continue;
                        }
                        link.InvokeMember("Click");
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Same two-phase search as ClickLinkSearch, adding the friend skip: a friend found after
        /// arming is passed over and the search continues.
        /// </summary>
        private bool ClickLinkSearch_Follow(HtmlDocument doc, string sKey)
        {
            bool bFlow = false;
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null)
                    {
                        if (link.InnerText.Equals(sKey) || link.InnerText.Equals("Follow") || link.InnerText.Equals("✓ Following"))
                        {
                            g_sLastClickLink = link.GetAttribute("href");
                            if (bFlow == false)
                            {
                                if (g_sLastClickLink.IndexOf(g_sGetLastID) >= 0 || g_sGetLastID.Equals("-"))
                                {
                                    bFlow = true;
                                    continue;
                                }
                            }
                            else if (link.InnerText.Equals(sKey))
                            {
                                // When skipping is off, the link is clicked directly below; when
                                // it is on, it is clicked only if the ID is not a listed friend.
                                if (checkBoxFollow_FriendSkip.Checked == true)
                                {
                                    int iChar = g_sLastClickLink.IndexOf("/follow/") + 8;
                                    string sID_Num = g_sLastClickLink.Substring(iChar, g_sLastClickLink.Length - iChar);
                                    if (IsCheckFriend(sID_Num) == true) continue;
                                    link.InvokeMember("Click");
                                    return true;
                                }
                                link.InvokeMember("Click");
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Clicks the first link labelled sKey and starts the popup check timer just before the
        /// click, with its counter reset.
        /// </summary>
        private bool ClickLinkRequestSent(HtmlDocument doc, string sKey)
        {
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null && link.InnerText.Equals(sKey))
                    {
                        g_sLastClickLink = link.GetAttribute("href");
                        g_iCheckCnt = 0;
                        // The first popup check comes 6 seconds after the click.
                        timerCheckPopup.Interval = 6 * 1000;//6秒スタート
                        timerCheckPopup.Start();
                        link.InvokeMember("Click");
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Clicks the first link whose text equals sKey and keeps its href in g_sLastClickLink for
        /// later ID extraction.
        /// </summary>
        private bool ClickLinkFriend(HtmlDocument doc, string sKey)
        {
            try
            {
                HtmlElementCollection coll = doc.Links;
                foreach (HtmlElement link in coll)
                {
                    if (link.GetAttribute("a") != null && link.InnerText != null && link.InnerText.Equals(sKey))
                    {
                        g_sLastClickLink = link.GetAttribute("href");
                        int iChar = g_sLastClickLink.IndexOf("/accept/") + 8;
                        string sID_Num = g_sLastClickLink.Substring(iChar, g_sLastClickLink.Length - iChar);
                        link.InvokeMember("Click");
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        private
        void webBrowserMain_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Keeps the address box and the back/forward buttons in step with the main browser;
            // the try covers a moment with no Url.
            try
            {
                textBoxMainURL.Text = webBrowserMain.Url.ToString();
                buttonGoBackMain.Enabled = webBrowserMain.CanGoBack;
                buttonGoForwardMain.Enabled = webBrowserMain.CanGoForward;
            }
            catch { }
        }

        private void buttonLicenseAccountLoad_Click(object sender, EventArgs e)
        {
            // The list counts as changed when the row count differs from the last load or save, or
            // a cell was edited; the user may save first.
            if (dataGridViewAccount_CopyCount != dataGridViewAccount.RowCount || dataGridViewAccount_New==true)
            {
                if (MessageBox.Show("アカウント情報が変更されています。保存しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveAccountMain();
                }
            }


            try
            {
                string fname = Application.StartupPath;

                openFileDialogAccount.Title = "IDリストファイルの選択";
                openFileDialogAccount.InitialDirectory = fname;
                openFileDialogAccount.Filter = "CSVファイル(*.CSV)|*.CSV|TXTファイル(*.TXT)|*.TXT|全てのファイル(*.*)|*.*";
                // The dialog opens in the startup folder with the last used file name filled in.
                openFileDialogAccount.FileName = Path.GetFileName(g_LastAccountFileName);
                if (openFileDialogAccount.ShowDialog() == DialogResult.OK)
                {
                    LoadAccount(openFileDialogAccount.FileName);
                    g_LastAccountFileName = openFileDialogAccount.FileName;
                    // File dialogs can change the process's current directory, so it is reset to
                    // the startup folder on both outcomes; relative paths like restart.txt depend
                    // on it.
                    Directory.SetCurrentDirectory(Application.StartupPath);
                }
                else
                {
                    Directory.SetCurrentDirectory(Application.StartupPath);
                    return;
                }

            }
            catch { }
        }

        private void buttonLicenseAccountSave_Click(object sender, EventArgs e)
        {
            SaveAccountMain();
        }

        void SaveAccountMain()
        {
            string fname = Application.StartupPath;

            // Shares the last file name with loading so both dialogs suggest the same file; the
            // name is only updated when a file is chosen.
            saveFileDialogAccount.Title = "IDリストファイルを保存します";
            saveFileDialogAccount.InitialDirectory = fname;
            saveFileDialogAccount.Filter = "CSVファイル(*.CSV)|*.CSV|TXTファイル(*.TXT)|*.TXT|全てのファイル(*.*)|*.*";
            saveFileDialogAccount.FileName = Path.GetFileName(g_LastAccountFileName);
            if (saveFileDialogAccount.ShowDialog() == DialogResult.OK)
            {
                SaveAccount(saveFileDialogAccount.FileName);
                g_LastAccountFileName = saveFileDialogAccount.FileName;
                Directory.SetCurrentDirectory(Application.StartupPath);
            }
            else
            {
                Directory.SetCurrentDirectory(Application.StartupPath);
                return;
            }
        }

        private void buttonLicenseAccountDeleteLine_Click(object sender, EventArgs e)
        {
            // Cancelling the confirmation leaves the grid untouched.
            if (MessageBox.Show("選択行を本当に削除しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
            
            try
            {
                // The last row is the grid's new-entry row and is never removed; deleting with it
                // selected only refreshes the combo box.
                if (dataGridViewAccount.CurrentRow.Index < dataGridViewAccount.RowCount - 1)
                {
                    dataGridViewAccount.Rows.RemoveAt(dataGridViewAccount.CurrentRow.Index);
                }
                AccountComboBoxUpdate();
            }
            catch { }
        }

        /// <summary>
        /// Each scroll handler mirrors its bar's value into the matching text box; the text boxes
        /// are not read back here.
        /// </summary>
        private void hScrollBarAddFriendLimit_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxAddFriendLimit.Text = hScrollBarAddFriendLimit.Value.ToString();
        }

        private void hScrollBarFollowLimit_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxFollowLimit.Text = hScrollBarFollowLimit.Value.ToString();
        }

        private void hScrollBarUploadPitchSEC_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxUploadPitchSEC.Text = hScrollBarUploadPitchSEC.Value.ToString();
        }

        private void hScrollBarUploadPitchSEC_Yuragi_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxUploadPitchSEC_Yuragi.Text = hScrollBarUploadPitchSEC_Yuragi.Value.ToString();
        }

        private void hScrollBarLikeLimit_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxLikeLimit.Text = hScrollBarLikeLimit.Value.ToString();
        }

        /// <summary>
        /// True only with at least two rows, that is one data row besides the new-entry row; any
        /// failure counts as no accounts.
        /// </summary>
        private bool IsCheckDataGridViewAccountExist()
        {
            try
            {
                if (dataGridViewAccount.RowCount >= 2) return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Same rule as the account grid: at least one data row besides the new-entry row.
        /// </summary>
        private bool IsCheckDataGridViewTsuUserExist()
        {
            try
            {
                if (dataGridViewTsuUser.RowCount >= 2) return true;
            }
            catch { }
            return false;
        }

        private void dataGridViewAccount_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Any edit marks the list as changed and refreshes the login names, so the combo box
            // follows typed names at once.
            dataGridViewAccount_New = true;
            AccountComboBoxUpdate();
        }

        private void LoadAccount(string fname)
        {
            try
            {

                // Null or empty names return before the grid is cleared, so the current list is
                // kept.
                if (fname == null) return;
                if (fname == "") return;

                // The grid is cleared before opening the file, so an unreadable file leaves an
                // empty list.
                dataGridViewAccount.Rows.Clear();

                try
                {
                    // Code page 932 is Shift-JIS, the same encoding SaveAccount writes.
                    System.IO.StreamReader fp = new System.IO.StreamReader(
                      fname, System.Text.Encoding.GetEncoding(932));

                    string sLine;

                    while ((sLine = fp.ReadLine()) != null)
                    {
                        // Blank lines are skipped rather than added as empty rows.
                        if (sLine == "") continue;
                        //カンマで分割して配列に格納する.
                        string[] stArray = sLine.Split(',');
                        // Padding to four entries lets short lines load: "name,id" becomes name,
                        // id, null, null. Fields past the fourth are dropped, and no quoting is
                        // handled, so every comma splits.
                        Array.Resize(ref stArray, 4);

                        dataGridViewAccount.Rows.Add(stArray[0], stArray[1], stArray[2], stArray[3]);
                    }
                    fp.Close();
                    // The loaded state becomes the new baseline for the change check.
                    dataGridViewAccount_CopyCount = dataGridViewAccount.RowCount;
                    dataGridViewAccount_New = false;
                    AccountComboBoxUpdate();
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Writes each data row as four comma-separated fields in Shift-JIS, overwriting the file;
        /// the new-entry row is excluded by the loop bound.
        /// </summary>
        private void SaveAccount(string fname)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(
                    fname, false, Encoding.GetEncoding(932));

                for (int r = 0; r < dataGridViewAccount.RowCount - 1; r++)
                {
                    string sLine;
                    string c0, c1, c2, c3;
                    try
                    {
                        // An empty cell has a null Value, so ToString throws and the field becomes
                        // null, which appends nothing: a row holding only a name is written as
                        // "name,,,".
                        c0 = dataGridViewAccount.Rows[r].Cells[0].Value.ToString();
                    }
                    catch { c0 = null; }
                    try
                    {
                        c1 = dataGridViewAccount.Rows[r].Cells[1].Value.ToString();
                    }
                    catch { c1 = null; }
                    try
                    {
                        c2 = dataGridViewAccount.Rows[r].Cells[2].Value.ToString();
                    }
                    catch { c2 = null; }
                    try
                    {
                        c3 = dataGridViewAccount.Rows[r].Cells[3].Value.ToString();
                    }
                    catch { c3 = null; }

                    sLine = c0;
                    sLine += ',';
                    sLine += c1;
                    sLine += ',';
                    sLine += c2;
                    sLine += ',';
                    sLine += c3;

                    sw.WriteLine(sLine);
                }
                sw.Close();
                // After a successful write the grid becomes the new baseline, so loading next does
                // not ask to save.
                dataGridViewAccount_CopyCount = dataGridViewAccount.RowCount;
                dataGridViewAccount_New = false;
            }
            catch { }
        }
        
        private void buttonGoBackMain_Click(object sender, EventArgs e)
        {
            if (webBrowserMain.CanGoBack)
            {
                webBrowserMain.GoBack();
            }
        }

        private void buttonGoForwardMain_Click(object sender, EventArgs e)
        {
            if (webBrowserMain.CanGoForward)
            {
                webBrowserMain.GoForward();
            }
        }
       
        /// <summary>
        /// Copies the ID column of row no to the clipboard. It tries up to 10 times, 10 ms apart,
        /// because the clipboard may be held by another process; if all attempts fail, nothing is
        /// copied or logged.
        /// </summary>
        void SetClipID(int no)
        {
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    // A null cell also throws here and is retried the same way, so an empty ID
                    // never reaches the clipboard.
                    Clipboard.SetText(dataGridViewAccount.Rows[no].Cells[1].Value.ToString());
                    PutLog("IDデータをクリップボードへ張り付けました");
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                break;
            }
        }

        private void buttonSetClipID_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no index to copy from.
            if (dataGridViewAccount.CurrentRow == null)
            {
                MessageBox.Show("アカウントの行を選択してください");
                return;
            }

            SetClipID(dataGridViewAccount.CurrentRow.Index);
        }

        /// <summary>
        /// Same retry scheme as SetClipID, copying the password column of row no.
        /// </summary>
        void SetClipPass(int no)
        {
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Clipboard.SetText(dataGridViewAccount.Rows[no].Cells[2].Value.ToString());
                    PutLog("Passデータをクリップボードへ張り付けました");
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                break;
            }
        }

        private void buttonSetClipPass_Click(object sender, EventArgs e)
        {
            if (dataGridViewAccount.CurrentRow == null)
            {
                MessageBox.Show("アカウントの行を選択してください");
                return;
            }

            SetClipPass(dataGridViewAccount.CurrentRow.Index);
        }

        private void buttonID_Copy_Click(object sender, EventArgs e)
        {
            // Requires at least one account row before searching.
            if (!IsCheckDataGridViewAccountExist())
            {
                MessageBox.Show("『設定』タブでtsuアカウント情報を入力してください");
                return;
            }

            // Copies the ID of the first data row whose name equals the login combo text;
            // Convert.ToString turns a null name into "".
            for (int r = 0; r < dataGridViewAccount.Rows.Count - 1; r++)
            {
                if (Convert.ToString(dataGridViewAccount.Rows[r].Cells[0].Value).Equals(comboBoxLogin.Text))
                {
                    SetClipID(r);
                    break;
                }
            }
        }

        private void buttonPass_Copy_Click(object sender, EventArgs e)
        {
            if (!IsCheckDataGridViewAccountExist())
            {
                MessageBox.Show("『設定』タブでtsuアカウント情報を入力してください");
                return;
            }

            // Same lookup as for the ID, copying the password of the first row whose name matches.
            for (int r = 0; r < dataGridViewAccount.Rows.Count - 1; r++)
            {
                if (Convert.ToString(dataGridViewAccount.Rows[r].Cells[0].Value).Equals(comboBoxLogin.Text))
                {
                    SetClipPass(r);
                    break;
                }
            }
        }

        void PutLog(string sLog)
        {
            // Appends one line to the log box.
            textBoxLog.AppendText(sLog + "\r\n");
        }

        void AllButtonEnable_ONOFF(bool bFlag)
        {
            // These four buttons are the ones the license state gates and that Teishi re-enables.
            buttonFollow.Enabled = bFlag;
            buttonLike.Enabled = bFlag;
            buttonAddFriend.Enabled = bFlag;
            buttonAutoMode.Enabled = bFlag;
        }

        /// <summary>
        /// Rebuilds the login list from the first column of every row that has a value, then
        /// reselects the previous text. If that name is gone, IndexOf returns -1 and the selection
        /// is cleared.
        /// </summary>
        void AccountComboBoxUpdate()
        {
            string sSelect = comboBoxLogin.Text;
            comboBoxLogin.Items.Clear();
            for (int r = 0; r < dataGridViewAccount.Rows.Count; r++)
            {
                if (dataGridViewAccount.Rows[r].Cells[0].Value != null)
                    comboBoxLogin.Items.Add(dataGridViewAccount.Rows[r].Cells[0].Value.ToString());
            }
            comboBoxLogin.SelectedIndex = comboBoxLogin.Items.IndexOf(sSelect);
        }

        private void timerSEC_Tick(object sender, EventArgs e)
        {
            // One step per tick, held at Maximum so the bar never overflows.
            if (progressBarExec.Value < progressBarExec.Maximum) progressBarExec.Value++;
        }

        /// <summary>
        /// Stops all four automation timers, re-enables the buttons, hides the progress bar and
        /// disables the stop button.
        /// </summary>
        void Teishi()
        {
            PutLog("停止しました");

            timerFollowLikeAddFriend.Stop();
            timerSEC.Stop();
            timerAutoModeWait.Stop();
            timerAutoModeWait2.Stop();
            //ボタンを有効にする
            AllButtonEnable_ONOFF(true);
            progressBarExec.Visible = false;
            buttonStop.Enabled = false;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            Teishi();
        }

        private void dataGridViewList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only row header cells of real rows are drawn here: column index -1 and a row
                // index of 0 or more.
                if (e.ColumnIndex < 0 && e.RowIndex >= 0)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                    Rectangle indexRect = e.CellBounds;
                    // The 2-pixel inset keeps the number clear of the header border; the number is
                    // the 1-based row number, right-aligned.
                    indexRect.Inflate(-2, -2);
                    TextRenderer.DrawText(e.Graphics,
                        (e.RowIndex + 1).ToString(),
                        e.CellStyle.Font,
                        indexRect,
                        e.CellStyle.ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                    // Handled stops the grid from painting over the custom number.
                    e.Handled = true;
                }
            }
            catch { }
        }

        string GetPageUsername()
        {
            string sUserName = "";
            try
            {
                string[] sDatas = webBrowserMain.Document.Body.InnerHtml.Replace("\r", "").Split('<');
                for (int r0 = 0; r0 < sDatas.Length; r0++)
                {
                    if (sDatas[r0].IndexOf("username") >= 0)
                    {
                        int iPos = sDatas[r0].IndexOf("@") + 1;
                        sUserName = sDatas[r0].Substring(iPos, sDatas[r0].Length - iPos);
                        break;
                    }
                }
            }
            catch { }

            return sUserName;
        }

        private bool IsCheckListLastName(string sName)
        {
            try
            {
                // Only the last list row is compared, and as a substring, so this catches a name
                // that was just added, not every duplicate.
                if (dataGridViewList.Rows.Count >= 1)
                {
                    if (dataGridViewList.Rows[dataGridViewList.Rows.Count - 1].Cells[0].Value.ToString().IndexOf(sName) >= 0)
                    {
                        return true;
                    }
                }
            }
            catch { }

            return false;
        }

        private bool AddID()
        {
            bool bExist = false;
            try
            {
                //リンクから11789395部分を取り出す
                int iChar = 0;
                // The ID follows "/follow/", "/cancel/" or "/create/", checked in that order; all
                // three markers are 8 characters long.
                if (g_sLastClickLink.IndexOf("/follow/") >= 0)
                {
                    iChar = g_sLastClickLink.IndexOf("/follow/") + 8;
                }
                else if (g_sLastClickLink.IndexOf("/cancel/") >= 0)
                {
                    iChar = g_sLastClickLink.IndexOf("/cancel/") + 8;
                }
                else
                {
                    iChar = g_sLastClickLink.IndexOf("/create/") + 8;
                }
                string sID_Num = g_sLastClickLink.Substring(iChar, g_sLastClickLink.Length - iChar);

                //ページからユーザー名を取得
                string[] sDatas = webBrowserMain.Document.Body.InnerHtml.Replace("\r", "").Split('<');
                for (int r0 = 0; r0 < sDatas.Length; r0++)
                {
                    // The trailing space keeps ID 12 from matching a button for ID 123.
                    if (sDatas[r0].IndexOf("follow_button_" + sID_Num + " ") >= 0)
                    {
                        // The tag five pieces before the button decides the source of the name. A
                        // "/friendships/" link means the page's own username is used. Fewer than
                        // five earlier pieces throws, and the method returns false.
                        if (sDatas[r0 - 5].IndexOf("/friendships/") >= 0)
                        {
                            if (!IsCheckListLastName(GetPageUsername()))
                            {
                                dataGridViewList.Rows.Add("@" + GetPageUsername());
                                // Both grids are appended together so that row n of the ID grid
                                // belongs to row n of the name grid.
                                dataGridViewList2.Rows.Add(sID_Num); //get last ID のためリンク情報取得
                                // Scrolls so the newly added name is visible.
                                dataGridViewList.FirstDisplayedCell = dataGridViewList.Rows[dataGridViewList.Rows.Count - 1].Cells[0];
                            }
                            else bExist = true;
                            break;
                        }
                        else
                        {
                            // Skipping 7 characters passes `href="/`, and stopping one before '>'
                            // drops the closing quote: `a href="/abc">` gives "abc".
                            int iPos = sDatas[r0 - 5].IndexOf("href=") + 7;
                            string sName2 = sDatas[r0 - 5].Substring(iPos, sDatas[r0 - 5].Length - iPos);
                            iPos = sName2.IndexOf(">") - 1;
                            sName2 = sName2.Substring(0, iPos);

                            if (!IsCheckListLastName(sName2))
                            {
                                dataGridViewList.Rows.Add("@" + sName2);
                                dataGridViewList2.Rows.Add(sID_Num); //get last ID のためリンク情報取得
                                dataGridViewList.FirstDisplayedCell = dataGridViewList.Rows[dataGridViewList.Rows.Count - 1].Cells[0];
                            }
                            else bExist = true;
                            break;
                        }
                    }
                }
            }
            catch { }
            // False covers both a newly added name and any failure; true only means the name
            // matched the last list row.
            return bExist;
        }
    }
}
