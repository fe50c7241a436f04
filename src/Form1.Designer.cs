namespace TsuQuest
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageSetting = new System.Windows.Forms.TabPage();
            this.tabPageLicense = new System.Windows.Forms.TabPage();
            this.buttonGoBackMain = new System.Windows.Forms.Button();
            this.buttonGoForwardMain = new System.Windows.Forms.Button();
            this.textBoxMainURL = new System.Windows.Forms.TextBox();
            this.webBrowserMain = new System.Windows.Forms.WebBrowser();
            this.comboBoxLogin = new System.Windows.Forms.ComboBox();
            this.buttonID_Copy = new System.Windows.Forms.Button();
            this.buttonPass_Copy = new System.Windows.Forms.Button();
            this.buttonFollow = new System.Windows.Forms.Button();
            this.buttonLike = new System.Windows.Forms.Button();
            this.buttonAddFriend = new System.Windows.Forms.Button();
            this.buttonAutoMode = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.dataGridViewList = new System.Windows.Forms.DataGridView();
            this.ColumnList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewList2 = new System.Windows.Forms.DataGridView();
            this.ColumnList2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.progressBarExec = new System.Windows.Forms.ProgressBar();
            this.labelAccount = new System.Windows.Forms.Label();
            this.dataGridViewAccount = new System.Windows.Forms.DataGridView();
            this.ColumnAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonLicenseAccountLoad = new System.Windows.Forms.Button();
            this.buttonLicenseAccountSave = new System.Windows.Forms.Button();
            this.buttonLicenseAccountDeleteLine = new System.Windows.Forms.Button();
            this.buttonSetClipID = new System.Windows.Forms.Button();
            this.buttonSetClipPass = new System.Windows.Forms.Button();
            this.labelTsuUser = new System.Windows.Forms.Label();
            this.dataGridViewTsuUser = new System.Windows.Forms.DataGridView();
            this.ColumnTsuUserURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelHoumonType = new System.Windows.Forms.Label();
            this.comboBoxHoumonType = new System.Windows.Forms.ComboBox();
            this.labelAutoModeWait1 = new System.Windows.Forms.Label();
            this.textBoxAutoModeWait1 = new System.Windows.Forms.TextBox();
            this.labelAutoModeWait0 = new System.Windows.Forms.Label();
            this.textBoxAutoModeWait0 = new System.Windows.Forms.TextBox();
            this.checkBoxFollow_FriendSkip = new System.Windows.Forms.CheckBox();
            this.labelFollowLimit = new System.Windows.Forms.Label();
            this.hScrollBarFollowLimit = new System.Windows.Forms.HScrollBar();
            this.textBoxFollowLimit = new System.Windows.Forms.TextBox();
            this.labelLikeLimit = new System.Windows.Forms.Label();
            this.hScrollBarLikeLimit = new System.Windows.Forms.HScrollBar();
            this.textBoxLikeLimit = new System.Windows.Forms.TextBox();
            this.labelAddFriendLimit = new System.Windows.Forms.Label();
            this.hScrollBarAddFriendLimit = new System.Windows.Forms.HScrollBar();
            this.textBoxAddFriendLimit = new System.Windows.Forms.TextBox();
            this.labelUploadPitchSEC = new System.Windows.Forms.Label();
            this.hScrollBarUploadPitchSEC = new System.Windows.Forms.HScrollBar();
            this.textBoxUploadPitchSEC = new System.Windows.Forms.TextBox();
            this.labelUploadPitchSEC_Yuragi = new System.Windows.Forms.Label();
            this.hScrollBarUploadPitchSEC_Yuragi = new System.Windows.Forms.HScrollBar();
            this.textBoxUploadPitchSEC_Yuragi = new System.Windows.Forms.TextBox();
            this.labelLicenseAddress = new System.Windows.Forms.Label();
            this.textBoxLicenseAddress = new System.Windows.Forms.TextBox();
            this.labelLicenseName = new System.Windows.Forms.Label();
            this.textBoxLicenseName = new System.Windows.Forms.TextBox();
            this.labelLicenseCode = new System.Windows.Forms.Label();
            this.textBoxLicenseCode = new System.Windows.Forms.TextBox();
            this.buttonLicenseDoui = new System.Windows.Forms.Button();
            this.webBrowserLicenseExist = new System.Windows.Forms.WebBrowser();
            this.webBrowserLicenseHTML_Make = new System.Windows.Forms.WebBrowser();
            this.timerSEC = new System.Windows.Forms.Timer(this.components);
            this.timerFollowLikeAddFriend = new System.Windows.Forms.Timer(this.components);
            this.timerCheckPopup = new System.Windows.Forms.Timer(this.components);
            this.timerAutoModeWait = new System.Windows.Forms.Timer(this.components);
            this.timerAutoModeWait2 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogAccount = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogAccount = new System.Windows.Forms.SaveFileDialog();
            this.tabControlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageSetting.SuspendLayout();
            this.tabPageLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTsuUser)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageMain);
            this.tabControlMain.Controls.Add(this.tabPageSetting);
            this.tabControlMain.Controls.Add(this.tabPageLicense);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.buttonGoBackMain);
            this.tabPageMain.Controls.Add(this.buttonGoForwardMain);
            this.tabPageMain.Controls.Add(this.textBoxMainURL);
            this.tabPageMain.Controls.Add(this.webBrowserMain);
            this.tabPageMain.Controls.Add(this.comboBoxLogin);
            this.tabPageMain.Controls.Add(this.buttonID_Copy);
            this.tabPageMain.Controls.Add(this.buttonPass_Copy);
            this.tabPageMain.Controls.Add(this.buttonFollow);
            this.tabPageMain.Controls.Add(this.buttonLike);
            this.tabPageMain.Controls.Add(this.buttonAddFriend);
            this.tabPageMain.Controls.Add(this.buttonAutoMode);
            this.tabPageMain.Controls.Add(this.buttonStop);
            this.tabPageMain.Controls.Add(this.dataGridViewList);
            this.tabPageMain.Controls.Add(this.dataGridViewList2);
            this.tabPageMain.Controls.Add(this.textBoxLog);
            this.tabPageMain.Controls.Add(this.progressBarExec);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Text = "メイン";
            // 
            // tabPageSetting
            // 
            this.tabPageSetting.Controls.Add(this.labelAccount);
            this.tabPageSetting.Controls.Add(this.dataGridViewAccount);
            this.tabPageSetting.Controls.Add(this.buttonLicenseAccountLoad);
            this.tabPageSetting.Controls.Add(this.buttonLicenseAccountSave);
            this.tabPageSetting.Controls.Add(this.buttonLicenseAccountDeleteLine);
            this.tabPageSetting.Controls.Add(this.buttonSetClipID);
            this.tabPageSetting.Controls.Add(this.buttonSetClipPass);
            this.tabPageSetting.Controls.Add(this.labelTsuUser);
            this.tabPageSetting.Controls.Add(this.dataGridViewTsuUser);
            this.tabPageSetting.Controls.Add(this.labelHoumonType);
            this.tabPageSetting.Controls.Add(this.comboBoxHoumonType);
            this.tabPageSetting.Controls.Add(this.labelAutoModeWait1);
            this.tabPageSetting.Controls.Add(this.textBoxAutoModeWait1);
            this.tabPageSetting.Controls.Add(this.labelAutoModeWait0);
            this.tabPageSetting.Controls.Add(this.textBoxAutoModeWait0);
            this.tabPageSetting.Controls.Add(this.checkBoxFollow_FriendSkip);
            this.tabPageSetting.Controls.Add(this.labelFollowLimit);
            this.tabPageSetting.Controls.Add(this.hScrollBarFollowLimit);
            this.tabPageSetting.Controls.Add(this.textBoxFollowLimit);
            this.tabPageSetting.Controls.Add(this.labelLikeLimit);
            this.tabPageSetting.Controls.Add(this.hScrollBarLikeLimit);
            this.tabPageSetting.Controls.Add(this.textBoxLikeLimit);
            this.tabPageSetting.Controls.Add(this.labelAddFriendLimit);
            this.tabPageSetting.Controls.Add(this.hScrollBarAddFriendLimit);
            this.tabPageSetting.Controls.Add(this.textBoxAddFriendLimit);
            this.tabPageSetting.Controls.Add(this.labelUploadPitchSEC);
            this.tabPageSetting.Controls.Add(this.hScrollBarUploadPitchSEC);
            this.tabPageSetting.Controls.Add(this.textBoxUploadPitchSEC);
            this.tabPageSetting.Controls.Add(this.labelUploadPitchSEC_Yuragi);
            this.tabPageSetting.Controls.Add(this.hScrollBarUploadPitchSEC_Yuragi);
            this.tabPageSetting.Controls.Add(this.textBoxUploadPitchSEC_Yuragi);
            this.tabPageSetting.Name = "tabPageSetting";
            this.tabPageSetting.Text = "設定";
            // 
            // tabPageLicense
            // 
            this.tabPageLicense.Controls.Add(this.labelLicenseAddress);
            this.tabPageLicense.Controls.Add(this.textBoxLicenseAddress);
            this.tabPageLicense.Controls.Add(this.labelLicenseName);
            this.tabPageLicense.Controls.Add(this.textBoxLicenseName);
            this.tabPageLicense.Controls.Add(this.labelLicenseCode);
            this.tabPageLicense.Controls.Add(this.textBoxLicenseCode);
            this.tabPageLicense.Controls.Add(this.buttonLicenseDoui);
            this.tabPageLicense.Controls.Add(this.webBrowserLicenseExist);
            this.tabPageLicense.Controls.Add(this.webBrowserLicenseHTML_Make);
            this.tabPageLicense.Name = "tabPageLicense";
            this.tabPageLicense.Text = "ライセンス";
            // 
            // buttonGoBackMain
            // 
            this.buttonGoBackMain.Location = new System.Drawing.Point(6, 6);
            this.buttonGoBackMain.Name = "buttonGoBackMain";
            this.buttonGoBackMain.Size = new System.Drawing.Size(40, 23);
            this.buttonGoBackMain.Text = "←";
            this.buttonGoBackMain.Click += new System.EventHandler(this.buttonGoBackMain_Click);
            // 
            // buttonGoForwardMain
            // 
            this.buttonGoForwardMain.Location = new System.Drawing.Point(52, 6);
            this.buttonGoForwardMain.Name = "buttonGoForwardMain";
            this.buttonGoForwardMain.Size = new System.Drawing.Size(40, 23);
            this.buttonGoForwardMain.Text = "→";
            this.buttonGoForwardMain.Click += new System.EventHandler(this.buttonGoForwardMain_Click);
            // 
            // textBoxMainURL
            // 
            this.textBoxMainURL.Location = new System.Drawing.Point(98, 7);
            this.textBoxMainURL.Name = "textBoxMainURL";
            this.textBoxMainURL.ReadOnly = true;
            this.textBoxMainURL.Size = new System.Drawing.Size(508, 19);
            // 
            // webBrowserMain
            // 
            this.webBrowserMain.Location = new System.Drawing.Point(6, 35);
            this.webBrowserMain.Name = "webBrowserMain";
            this.webBrowserMain.Size = new System.Drawing.Size(600, 500);
            this.webBrowserMain.Url = new System.Uri("https://www.tsu.co/", System.UriKind.Absolute);
            this.webBrowserMain.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserMain_Navigated);
            // 
            // comboBoxLogin
            // 
            this.comboBoxLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLogin.Location = new System.Drawing.Point(620, 7);
            this.comboBoxLogin.Name = "comboBoxLogin";
            this.comboBoxLogin.Size = new System.Drawing.Size(140, 20);
            // 
            // buttonID_Copy
            // 
            this.buttonID_Copy.Location = new System.Drawing.Point(766, 6);
            this.buttonID_Copy.Name = "buttonID_Copy";
            this.buttonID_Copy.Size = new System.Drawing.Size(50, 23);
            this.buttonID_Copy.Text = "ID";
            this.buttonID_Copy.Click += new System.EventHandler(this.buttonID_Copy_Click);
            // 
            // buttonPass_Copy
            // 
            this.buttonPass_Copy.Location = new System.Drawing.Point(822, 6);
            this.buttonPass_Copy.Name = "buttonPass_Copy";
            this.buttonPass_Copy.Size = new System.Drawing.Size(50, 23);
            this.buttonPass_Copy.Text = "Pass";
            this.buttonPass_Copy.Click += new System.EventHandler(this.buttonPass_Copy_Click);
            // 
            // buttonFollow
            // 
            this.buttonFollow.Location = new System.Drawing.Point(620, 40);
            this.buttonFollow.Name = "buttonFollow";
            this.buttonFollow.Size = new System.Drawing.Size(120, 23);
            this.buttonFollow.Text = "フォロー";
            this.buttonFollow.Click += new System.EventHandler(this.buttonFollow_Click);
            // 
            // buttonLike
            // 
            this.buttonLike.Location = new System.Drawing.Point(752, 40);
            this.buttonLike.Name = "buttonLike";
            this.buttonLike.Size = new System.Drawing.Size(120, 23);
            this.buttonLike.Text = "いいね";
            this.buttonLike.Click += new System.EventHandler(this.buttonLike_Click);
            // 
            // buttonAddFriend
            // 
            this.buttonAddFriend.Location = new System.Drawing.Point(620, 70);
            this.buttonAddFriend.Name = "buttonAddFriend";
            this.buttonAddFriend.Size = new System.Drawing.Size(120, 23);
            this.buttonAddFriend.Text = "友達申請";
            this.buttonAddFriend.Click += new System.EventHandler(this.buttonAddFriend_Click);
            // 
            // buttonAutoMode
            // 
            this.buttonAutoMode.Location = new System.Drawing.Point(752, 70);
            this.buttonAutoMode.Name = "buttonAutoMode";
            this.buttonAutoMode.Size = new System.Drawing.Size(120, 23);
            this.buttonAutoMode.Text = "自動モード";
            this.buttonAutoMode.Click += new System.EventHandler(this.buttonAutoMode_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(620, 100);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(252, 23);
            this.buttonStop.Text = "停止";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // dataGridViewList
            // 
            this.dataGridViewList.AllowUserToAddRows = false;
            this.dataGridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnList});
            this.dataGridViewList.Location = new System.Drawing.Point(620, 130);
            this.dataGridViewList.Name = "dataGridViewList";
            this.dataGridViewList.ReadOnly = true;
            this.dataGridViewList.Size = new System.Drawing.Size(252, 200);
            this.dataGridViewList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewList_CellPainting);
            // 
            // ColumnList
            // 
            this.ColumnList.HeaderText = "ID";
            this.ColumnList.Name = "ColumnList";
            // 
            // dataGridViewList2
            // 
            this.dataGridViewList2.AllowUserToAddRows = false;
            this.dataGridViewList2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnList2});
            this.dataGridViewList2.Location = new System.Drawing.Point(620, 130);
            this.dataGridViewList2.Name = "dataGridViewList2";
            this.dataGridViewList2.Size = new System.Drawing.Size(252, 200);
            this.dataGridViewList2.Visible = false;
            // 
            // ColumnList2
            // 
            this.ColumnList2.HeaderText = "ID";
            this.ColumnList2.Name = "ColumnList2";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(620, 340);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(252, 160);
            // 
            // progressBarExec
            // 
            this.progressBarExec.Location = new System.Drawing.Point(620, 510);
            this.progressBarExec.Name = "progressBarExec";
            this.progressBarExec.Size = new System.Drawing.Size(252, 20);
            this.progressBarExec.Visible = false;
            // 
            // labelAccount
            // 
            this.labelAccount.Location = new System.Drawing.Point(6, 6);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Size = new System.Drawing.Size(200, 16);
            this.labelAccount.Text = "tsuアカウント";
            // 
            // dataGridViewAccount
            // 
            this.dataGridViewAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAccountName,
            this.ColumnID,
            this.ColumnPass,
            this.ColumnMemo});
            this.dataGridViewAccount.Location = new System.Drawing.Point(6, 25);
            this.dataGridViewAccount.Name = "dataGridViewAccount";
            this.dataGridViewAccount.Size = new System.Drawing.Size(560, 190);
            this.dataGridViewAccount.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewAccount_CurrentCellDirtyStateChanged);
            this.dataGridViewAccount.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAccount_CurrentCellDirtyStateChanged);
            // 
            // ColumnAccountName
            // 
            this.ColumnAccountName.HeaderText = "アカウント名";
            this.ColumnAccountName.Name = "ColumnAccountName";
            // 
            // ColumnID
            // 
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            // 
            // ColumnPass
            // 
            this.ColumnPass.HeaderText = "パスワード";
            this.ColumnPass.Name = "ColumnPass";
            // 
            // ColumnMemo
            // 
            this.ColumnMemo.HeaderText = "メモ";
            this.ColumnMemo.Name = "ColumnMemo";
            // 
            // buttonLicenseAccountLoad
            // 
            this.buttonLicenseAccountLoad.Location = new System.Drawing.Point(6, 221);
            this.buttonLicenseAccountLoad.Name = "buttonLicenseAccountLoad";
            this.buttonLicenseAccountLoad.Size = new System.Drawing.Size(100, 23);
            this.buttonLicenseAccountLoad.Text = "読込";
            this.buttonLicenseAccountLoad.Click += new System.EventHandler(this.buttonLicenseAccountLoad_Click);
            // 
            // buttonLicenseAccountSave
            // 
            this.buttonLicenseAccountSave.Location = new System.Drawing.Point(112, 221);
            this.buttonLicenseAccountSave.Name = "buttonLicenseAccountSave";
            this.buttonLicenseAccountSave.Size = new System.Drawing.Size(100, 23);
            this.buttonLicenseAccountSave.Text = "保存";
            this.buttonLicenseAccountSave.Click += new System.EventHandler(this.buttonLicenseAccountSave_Click);
            // 
            // buttonLicenseAccountDeleteLine
            // 
            this.buttonLicenseAccountDeleteLine.Location = new System.Drawing.Point(218, 221);
            this.buttonLicenseAccountDeleteLine.Name = "buttonLicenseAccountDeleteLine";
            this.buttonLicenseAccountDeleteLine.Size = new System.Drawing.Size(100, 23);
            this.buttonLicenseAccountDeleteLine.Text = "行削除";
            this.buttonLicenseAccountDeleteLine.Click += new System.EventHandler(this.buttonLicenseAccountDeleteLine_Click);
            // 
            // buttonSetClipID
            // 
            this.buttonSetClipID.Location = new System.Drawing.Point(360, 221);
            this.buttonSetClipID.Name = "buttonSetClipID";
            this.buttonSetClipID.Size = new System.Drawing.Size(100, 23);
            this.buttonSetClipID.Text = "IDコピー";
            this.buttonSetClipID.Click += new System.EventHandler(this.buttonSetClipID_Click);
            // 
            // buttonSetClipPass
            // 
            this.buttonSetClipPass.Location = new System.Drawing.Point(466, 221);
            this.buttonSetClipPass.Name = "buttonSetClipPass";
            this.buttonSetClipPass.Size = new System.Drawing.Size(100, 23);
            this.buttonSetClipPass.Text = "Passコピー";
            this.buttonSetClipPass.Click += new System.EventHandler(this.buttonSetClipPass_Click);
            // 
            // labelTsuUser
            // 
            this.labelTsuUser.Location = new System.Drawing.Point(6, 256);
            this.labelTsuUser.Name = "labelTsuUser";
            this.labelTsuUser.Size = new System.Drawing.Size(200, 16);
            this.labelTsuUser.Text = "巡回するtsuユーザー";
            // 
            // dataGridViewTsuUser
            // 
            this.dataGridViewTsuUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTsuUserURL});
            this.dataGridViewTsuUser.Location = new System.Drawing.Point(6, 275);
            this.dataGridViewTsuUser.Name = "dataGridViewTsuUser";
            this.dataGridViewTsuUser.Size = new System.Drawing.Size(560, 250);
            // 
            // ColumnTsuUserURL
            // 
            this.ColumnTsuUserURL.HeaderText = "ユーザーページのURL";
            this.ColumnTsuUserURL.Name = "ColumnTsuUserURL";
            this.ColumnTsuUserURL.Width = 500;
            // 
            // labelHoumonType
            // 
            this.labelHoumonType.Location = new System.Drawing.Point(590, 28);
            this.labelHoumonType.Name = "labelHoumonType";
            this.labelHoumonType.Size = new System.Drawing.Size(150, 16);
            this.labelHoumonType.Text = "巡回するページ";
            // 
            // comboBoxHoumonType
            // 
            this.comboBoxHoumonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHoumonType.Items.AddRange(new object[] {
            "フォロワー",
            "フォロー中",
            "表示中のページ"});
            this.comboBoxHoumonType.Location = new System.Drawing.Point(746, 25);
            this.comboBoxHoumonType.Name = "comboBoxHoumonType";
            this.comboBoxHoumonType.SelectedIndex = 0;
            this.comboBoxHoumonType.Size = new System.Drawing.Size(126, 20);
            // 
            // labelAutoModeWait1
            // 
            this.labelAutoModeWait1.Location = new System.Drawing.Point(590, 58);
            this.labelAutoModeWait1.Name = "labelAutoModeWait1";
            this.labelAutoModeWait1.Size = new System.Drawing.Size(220, 16);
            this.labelAutoModeWait1.Text = "いいね後の待機時間（時間）";
            // 
            // textBoxAutoModeWait1
            // 
            this.textBoxAutoModeWait1.Location = new System.Drawing.Point(816, 55);
            this.textBoxAutoModeWait1.Name = "textBoxAutoModeWait1";
            this.textBoxAutoModeWait1.Size = new System.Drawing.Size(56, 19);
            this.textBoxAutoModeWait1.Text = "1";
            // 
            // labelAutoModeWait0
            // 
            this.labelAutoModeWait0.Location = new System.Drawing.Point(590, 88);
            this.labelAutoModeWait0.Name = "labelAutoModeWait0";
            this.labelAutoModeWait0.Size = new System.Drawing.Size(220, 16);
            this.labelAutoModeWait0.Text = "アンフォロー後の待機時間（時間）";
            // 
            // textBoxAutoModeWait0
            // 
            this.textBoxAutoModeWait0.Location = new System.Drawing.Point(816, 85);
            this.textBoxAutoModeWait0.Name = "textBoxAutoModeWait0";
            this.textBoxAutoModeWait0.Size = new System.Drawing.Size(56, 19);
            this.textBoxAutoModeWait0.Text = "1";
            // 
            // checkBoxFollow_FriendSkip
            // 
            this.checkBoxFollow_FriendSkip.Location = new System.Drawing.Point(590, 115);
            this.checkBoxFollow_FriendSkip.Name = "checkBoxFollow_FriendSkip";
            this.checkBoxFollow_FriendSkip.Size = new System.Drawing.Size(282, 20);
            this.checkBoxFollow_FriendSkip.Text = "友達はフォローしない";
            // 
            // labelFollowLimit
            // 
            this.labelFollowLimit.Location = new System.Drawing.Point(590, 148);
            this.labelFollowLimit.Name = "labelFollowLimit";
            this.labelFollowLimit.Size = new System.Drawing.Size(282, 16);
            this.labelFollowLimit.Text = "フォロー・アンフォローの上限（件）";
            // 
            // hScrollBarFollowLimit
            // 
            this.hScrollBarFollowLimit.Location = new System.Drawing.Point(590, 167);
            this.hScrollBarFollowLimit.Maximum = 509;
            this.hScrollBarFollowLimit.Name = "hScrollBarFollowLimit";
            this.hScrollBarFollowLimit.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarFollowLimit.Value = 50;
            this.hScrollBarFollowLimit.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFollowLimit_Scroll);
            // 
            // textBoxFollowLimit
            // 
            this.textBoxFollowLimit.Location = new System.Drawing.Point(816, 166);
            this.textBoxFollowLimit.Name = "textBoxFollowLimit";
            this.textBoxFollowLimit.ReadOnly = true;
            this.textBoxFollowLimit.Size = new System.Drawing.Size(56, 19);
            this.textBoxFollowLimit.Text = "50";
            // 
            // labelLikeLimit
            // 
            this.labelLikeLimit.Location = new System.Drawing.Point(590, 198);
            this.labelLikeLimit.Name = "labelLikeLimit";
            this.labelLikeLimit.Size = new System.Drawing.Size(282, 16);
            this.labelLikeLimit.Text = "いいねの上限（件）";
            // 
            // hScrollBarLikeLimit
            // 
            this.hScrollBarLikeLimit.Location = new System.Drawing.Point(590, 217);
            this.hScrollBarLikeLimit.Maximum = 509;
            this.hScrollBarLikeLimit.Name = "hScrollBarLikeLimit";
            this.hScrollBarLikeLimit.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarLikeLimit.Value = 50;
            this.hScrollBarLikeLimit.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarLikeLimit_Scroll);
            // 
            // textBoxLikeLimit
            // 
            this.textBoxLikeLimit.Location = new System.Drawing.Point(816, 216);
            this.textBoxLikeLimit.Name = "textBoxLikeLimit";
            this.textBoxLikeLimit.ReadOnly = true;
            this.textBoxLikeLimit.Size = new System.Drawing.Size(56, 19);
            this.textBoxLikeLimit.Text = "50";
            // 
            // labelAddFriendLimit
            // 
            this.labelAddFriendLimit.Location = new System.Drawing.Point(590, 248);
            this.labelAddFriendLimit.Name = "labelAddFriendLimit";
            this.labelAddFriendLimit.Size = new System.Drawing.Size(282, 16);
            this.labelAddFriendLimit.Text = "友達申請の上限（件）";
            // 
            // hScrollBarAddFriendLimit
            // 
            this.hScrollBarAddFriendLimit.Location = new System.Drawing.Point(590, 267);
            this.hScrollBarAddFriendLimit.Maximum = 109;
            this.hScrollBarAddFriendLimit.Name = "hScrollBarAddFriendLimit";
            this.hScrollBarAddFriendLimit.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarAddFriendLimit.Value = 20;
            this.hScrollBarAddFriendLimit.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarAddFriendLimit_Scroll);
            // 
            // textBoxAddFriendLimit
            // 
            this.textBoxAddFriendLimit.Location = new System.Drawing.Point(816, 266);
            this.textBoxAddFriendLimit.Name = "textBoxAddFriendLimit";
            this.textBoxAddFriendLimit.ReadOnly = true;
            this.textBoxAddFriendLimit.Size = new System.Drawing.Size(56, 19);
            this.textBoxAddFriendLimit.Text = "20";
            // 
            // labelUploadPitchSEC
            // 
            this.labelUploadPitchSEC.Location = new System.Drawing.Point(590, 298);
            this.labelUploadPitchSEC.Name = "labelUploadPitchSEC";
            this.labelUploadPitchSEC.Size = new System.Drawing.Size(282, 16);
            this.labelUploadPitchSEC.Text = "実行間隔（秒）";
            // 
            // hScrollBarUploadPitchSEC
            // 
            this.hScrollBarUploadPitchSEC.Location = new System.Drawing.Point(590, 317);
            this.hScrollBarUploadPitchSEC.Maximum = 309;
            this.hScrollBarUploadPitchSEC.Minimum = 1;
            this.hScrollBarUploadPitchSEC.Name = "hScrollBarUploadPitchSEC";
            this.hScrollBarUploadPitchSEC.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarUploadPitchSEC.Value = 30;
            this.hScrollBarUploadPitchSEC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarUploadPitchSEC_Scroll);
            // 
            // textBoxUploadPitchSEC
            // 
            this.textBoxUploadPitchSEC.Location = new System.Drawing.Point(816, 316);
            this.textBoxUploadPitchSEC.Name = "textBoxUploadPitchSEC";
            this.textBoxUploadPitchSEC.ReadOnly = true;
            this.textBoxUploadPitchSEC.Size = new System.Drawing.Size(56, 19);
            this.textBoxUploadPitchSEC.Text = "30";
            // 
            // labelUploadPitchSEC_Yuragi
            // 
            this.labelUploadPitchSEC_Yuragi.Location = new System.Drawing.Point(590, 348);
            this.labelUploadPitchSEC_Yuragi.Name = "labelUploadPitchSEC_Yuragi";
            this.labelUploadPitchSEC_Yuragi.Size = new System.Drawing.Size(282, 16);
            this.labelUploadPitchSEC_Yuragi.Text = "実行間隔のゆらぎ（±秒）";
            // 
            // hScrollBarUploadPitchSEC_Yuragi
            // 
            this.hScrollBarUploadPitchSEC_Yuragi.Location = new System.Drawing.Point(590, 367);
            this.hScrollBarUploadPitchSEC_Yuragi.Maximum = 69;
            this.hScrollBarUploadPitchSEC_Yuragi.Name = "hScrollBarUploadPitchSEC_Yuragi";
            this.hScrollBarUploadPitchSEC_Yuragi.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarUploadPitchSEC_Yuragi.Value = 10;
            this.hScrollBarUploadPitchSEC_Yuragi.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarUploadPitchSEC_Yuragi_Scroll);
            // 
            // textBoxUploadPitchSEC_Yuragi
            // 
            this.textBoxUploadPitchSEC_Yuragi.Location = new System.Drawing.Point(816, 366);
            this.textBoxUploadPitchSEC_Yuragi.Name = "textBoxUploadPitchSEC_Yuragi";
            this.textBoxUploadPitchSEC_Yuragi.ReadOnly = true;
            this.textBoxUploadPitchSEC_Yuragi.Size = new System.Drawing.Size(56, 19);
            this.textBoxUploadPitchSEC_Yuragi.Text = "10";
            // 
            // labelLicenseAddress
            // 
            this.labelLicenseAddress.Location = new System.Drawing.Point(20, 23);
            this.labelLicenseAddress.Name = "labelLicenseAddress";
            this.labelLicenseAddress.Size = new System.Drawing.Size(100, 16);
            this.labelLicenseAddress.Text = "メールアドレス";
            // 
            // textBoxLicenseAddress
            // 
            this.textBoxLicenseAddress.Location = new System.Drawing.Point(126, 20);
            this.textBoxLicenseAddress.Name = "textBoxLicenseAddress";
            this.textBoxLicenseAddress.Size = new System.Drawing.Size(300, 19);
            // 
            // labelLicenseName
            // 
            this.labelLicenseName.Location = new System.Drawing.Point(20, 53);
            this.labelLicenseName.Name = "labelLicenseName";
            this.labelLicenseName.Size = new System.Drawing.Size(100, 16);
            this.labelLicenseName.Text = "お名前";
            // 
            // textBoxLicenseName
            // 
            this.textBoxLicenseName.Location = new System.Drawing.Point(126, 50);
            this.textBoxLicenseName.Name = "textBoxLicenseName";
            this.textBoxLicenseName.Size = new System.Drawing.Size(300, 19);
            // 
            // labelLicenseCode
            // 
            this.labelLicenseCode.Location = new System.Drawing.Point(20, 83);
            this.labelLicenseCode.Name = "labelLicenseCode";
            this.labelLicenseCode.Size = new System.Drawing.Size(100, 16);
            this.labelLicenseCode.Text = "認証コード";
            // 
            // textBoxLicenseCode
            // 
            this.textBoxLicenseCode.Location = new System.Drawing.Point(126, 80);
            this.textBoxLicenseCode.Name = "textBoxLicenseCode";
            this.textBoxLicenseCode.Size = new System.Drawing.Size(300, 19);
            // 
            // buttonLicenseDoui
            // 
            this.buttonLicenseDoui.Location = new System.Drawing.Point(126, 115);
            this.buttonLicenseDoui.Name = "buttonLicenseDoui";
            this.buttonLicenseDoui.Size = new System.Drawing.Size(150, 23);
            this.buttonLicenseDoui.Text = "同意して認証";
            this.buttonLicenseDoui.Click += new System.EventHandler(this.buttonLicenseDoui_Click);
            // 
            // webBrowserLicenseExist
            // 
            this.webBrowserLicenseExist.Location = new System.Drawing.Point(20, 160);
            this.webBrowserLicenseExist.Name = "webBrowserLicenseExist";
            this.webBrowserLicenseExist.Size = new System.Drawing.Size(200, 100);
            this.webBrowserLicenseExist.Visible = false;
            this.webBrowserLicenseExist.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserLicenseExist_DocumentCompleted);
            // 
            // webBrowserLicenseHTML_Make
            // 
            this.webBrowserLicenseHTML_Make.Location = new System.Drawing.Point(226, 160);
            this.webBrowserLicenseHTML_Make.Name = "webBrowserLicenseHTML_Make";
            this.webBrowserLicenseHTML_Make.Size = new System.Drawing.Size(200, 100);
            this.webBrowserLicenseHTML_Make.Visible = false;
            // 
            // timerSEC
            // 
            this.timerSEC.Tick += new System.EventHandler(this.timerSEC_Tick);
            // 
            // timerFollowLikeAddFriend
            // 
            this.timerFollowLikeAddFriend.Tick += new System.EventHandler(this.timerFollowLikeAddFriend_Tick);
            // 
            // timerCheckPopup
            // 
            this.timerCheckPopup.Tick += new System.EventHandler(this.timerCheckPopup_Tick);
            // 
            // timerAutoModeWait
            // 
            this.timerAutoModeWait.Tick += new System.EventHandler(this.timerAutoModeWait_Tick);
            // 
            // timerAutoModeWait2
            // 
            this.timerAutoModeWait2.Tick += new System.EventHandler(this.timerAutoModeWait2_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(892, 573);
            this.Controls.Add(this.tabControlMain);
            this.Name = "Form1";
            this.Text = "tsuQuestFollow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.tabPageSetting.ResumeLayout(false);
            this.tabPageSetting.PerformLayout();
            this.tabPageLicense.ResumeLayout(false);
            this.tabPageLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTsuUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.TabPage tabPageSetting;
        private System.Windows.Forms.TabPage tabPageLicense;
        private System.Windows.Forms.Button buttonGoBackMain;
        private System.Windows.Forms.Button buttonGoForwardMain;
        private System.Windows.Forms.TextBox textBoxMainURL;
        private System.Windows.Forms.WebBrowser webBrowserMain;
        private System.Windows.Forms.ComboBox comboBoxLogin;
        private System.Windows.Forms.Button buttonID_Copy;
        private System.Windows.Forms.Button buttonPass_Copy;
        private System.Windows.Forms.Button buttonFollow;
        private System.Windows.Forms.Button buttonLike;
        private System.Windows.Forms.Button buttonAddFriend;
        private System.Windows.Forms.Button buttonAutoMode;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnList;
        private System.Windows.Forms.DataGridView dataGridViewList2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnList2;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.DataGridView dataGridViewAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMemo;
        private System.Windows.Forms.Button buttonLicenseAccountLoad;
        private System.Windows.Forms.Button buttonLicenseAccountSave;
        private System.Windows.Forms.Button buttonLicenseAccountDeleteLine;
        private System.Windows.Forms.Button buttonSetClipID;
        private System.Windows.Forms.Button buttonSetClipPass;
        private System.Windows.Forms.Label labelTsuUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTsuUserURL;
        private System.Windows.Forms.Label labelHoumonType;
        private System.Windows.Forms.Label labelAutoModeWait1;
        private System.Windows.Forms.Label labelAutoModeWait0;
        private System.Windows.Forms.CheckBox checkBoxFollow_FriendSkip;
        private System.Windows.Forms.Label labelFollowLimit;
        private System.Windows.Forms.HScrollBar hScrollBarFollowLimit;
        private System.Windows.Forms.TextBox textBoxFollowLimit;
        private System.Windows.Forms.Label labelLikeLimit;
        private System.Windows.Forms.HScrollBar hScrollBarLikeLimit;
        private System.Windows.Forms.TextBox textBoxLikeLimit;
        private System.Windows.Forms.Label labelAddFriendLimit;
        private System.Windows.Forms.HScrollBar hScrollBarAddFriendLimit;
        private System.Windows.Forms.TextBox textBoxAddFriendLimit;
        private System.Windows.Forms.Label labelUploadPitchSEC;
        private System.Windows.Forms.HScrollBar hScrollBarUploadPitchSEC;
        private System.Windows.Forms.TextBox textBoxUploadPitchSEC;
        private System.Windows.Forms.Label labelUploadPitchSEC_Yuragi;
        private System.Windows.Forms.HScrollBar hScrollBarUploadPitchSEC_Yuragi;
        private System.Windows.Forms.TextBox textBoxUploadPitchSEC_Yuragi;
        private System.Windows.Forms.Label labelLicenseAddress;
        private System.Windows.Forms.TextBox textBoxLicenseAddress;
        private System.Windows.Forms.Label labelLicenseName;
        private System.Windows.Forms.TextBox textBoxLicenseName;
        private System.Windows.Forms.Label labelLicenseCode;
        private System.Windows.Forms.TextBox textBoxLicenseCode;
        private System.Windows.Forms.Button buttonLicenseDoui;
        private System.Windows.Forms.WebBrowser webBrowserLicenseExist;
        private System.Windows.Forms.WebBrowser webBrowserLicenseHTML_Make;
        private System.Windows.Forms.Timer timerFollowLikeAddFriend;
        private System.Windows.Forms.Timer timerCheckPopup;
        private System.Windows.Forms.OpenFileDialog openFileDialogAccount;
        private System.Windows.Forms.SaveFileDialog saveFileDialogAccount;
    }
}
