/*
 * Checks Form1's features outside the run loop: the state at opening, a refused licence, and
 * settings kept across a restart under the current user's tsuQuestFollow registry key. It also
 * covers the account grid with CSV save, load and delete, copying credentials to the clipboard,
 * and scroll bars mirrored into text boxes. Each test drives the form through Ui, answering in
 * order the message boxes and file dialogs the form opens.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static TsuQuest.Tests.Ui;

namespace TsuQuest.Tests
{
    public class Form1Tests
    {
        static bool StartButtonsEnabled(Form1 f)
        {
            // True if any of the four start buttons can be used; without a licence, all of them
            // must stay off.
            return Get<Button>(f, "buttonFollow").Enabled || Get<Button>(f, "buttonLike").Enabled
                || Get<Button>(f, "buttonAddFriend").Enabled || Get<Button>(f, "buttonAutoMode").Enabled;
        }

        // Types a value into a cell of the account grid and leaves the cell, as a user does.
        static void Type(Form1 f, int row, int col, string text)
        {
            DataGridView grid = Get<DataGridView>(f, "dataGridViewAccount");
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Writing into the editing control and then calling EndEdit commits the value through
            // the grid's normal edit events, so Form1 sees it as a user edit.
            grid.EndEdit();
            // The short pump lets any messages queued by the edit run before the next cell is
            // typed.
            Pump(50);
        }

        static Form1 OpenWithAccounts()
        {
            Form1 f = Open();
            // The account grid sits on tab index 1, which is selected first so that the grid is
            // shown and can enter edit mode.
            Get<TabControl>(f, "tabControlMain").SelectedIndex = 1;
            Type(f, 0, 0, "太郎"); Type(f, 0, 1, "taro_id"); Type(f, 0, 2, "taro_pw"); Type(f, 0, 3, "メモ1");
            // The second row leaves its fourth column empty, which the saved CSV later writes as a
            // trailing comma.
            Type(f, 1, 0, "花子"); Type(f, 1, 1, "hana_id"); Type(f, 1, 2, "hana_pw");
            return f;
        }

        [Fact]
        public void Window_opens_with_three_tabs_and_start_buttons_locked()
        {
            using (Form1 f = Open())
            {
                TabControl tabs = Get<TabControl>(f, "tabControlMain");
                Assert.Equal(new[] { "メイン", "設定", "ライセンス" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
                Assert.Equal("tsuQuestFollow", f.Text);
                Assert.False(StartButtonsEnabled(f));
                // Stop is also disabled while nothing runs.
                Assert.False(Get<Button>(f, "buttonStop").Enabled);
            }
        }

        [Fact]
        public void Licence_refused_by_server_and_cancelled_stays_locked()
        {
            using (Form1 f = Open())
            {
                Get<TextBox>(f, "textBoxLicenseAddress").Text = "user@example.jp";
                Get<TextBox>(f, "textBoxLicenseName").Text = "山田";
                Get<TextBox>(f, "textBoxLicenseCode").Text = "1234";

                // Agreeing sends the licence request; the refusal comes as one message box,
                // answered Cancel, whose text contains the address.
                var shown = Click(f, "buttonLicenseDoui", DialogResult.Cancel);

                Assert.Contains("user@example.jp", shown[0]);
                Assert.Equal("user_example_jp", Get<string>(f, "g_NinAddressFname"));
                Assert.False(StartButtonsEnabled(f));
                // formLicenseExec is false again once the check is over.
                Assert.False(Get<bool>(f, "formLicenseExec"));
            }
        }

        [Fact]
        public void Settings_last_from_close_to_next_start()
        {
            try
            {
                using (Form1 f = Open())
                {
                    Get<TextBox>(f, "textBoxLicenseAddress").Text = "user@example.jp";
                    Get<TextBox>(f, "textBoxLicenseName").Text = "山田";
                    Get<TextBox>(f, "textBoxLicenseCode").Text = "1234";
                    Set(f, "bMyPCNin", true);
                    // These private fields are set directly, marking this PC as licensed and
                    // recording a last account file, so that closing the form saves them.
                    Set(f, "g_LastAccountFileName", "/tmp/accounts.csv");
                    f.Close();
                }
                // a PC licensed before checks at start; the stand-in refuses again and asks
                using (Form1 g = Open(DialogResult.Cancel))
                {
                    Assert.Equal("山田", Get<TextBox>(g, "textBoxLicenseName").Text);
                    Assert.Equal("1234", Get<TextBox>(g, "textBoxLicenseCode").Text);
                    Assert.True(Get<bool>(g, "bMyPCNin"));
                    Assert.Equal("/tmp/accounts.csv", Get<string>(g, "g_LastAccountFileName"));
                }
            }
            finally
            {
                // Removes the saved settings so later tests start without them; passing false
                // means no exception if the key is absent.
                Registry.CurrentUser.DeleteSubKeyTree("tsuQuestFollow", false);
            }
        }

        [Fact]
        public void Accounts_typed_saved_loaded_and_deleted()
        {
            // A unique temporary file name keeps runs from reading each other's CSV.
            string csv = Path.Combine(Path.GetTempPath(), "tsu_accounts_" + System.Guid.NewGuid().ToString("N") + ".csv");
            using (Form1 f = OpenWithAccounts())
            {
                ComboBox login = Get<ComboBox>(f, "comboBoxLogin");
                // The login combo box lists the name column of each filled account row.
                Assert.Equal(new object[] { "太郎", "花子" }, new object[] { login.Items[0], login.Items[1] });

                // The save dialog is answered with csv; the file is written in code page 932
                // (Shift_JIS), one comma-separated line per account row, with no header.
                Click(f, "buttonLicenseAccountSave", csv);
                Assert.Equal(new[] { "太郎,taro_id,taro_pw,メモ1", "花子,hana_id,hana_pw," }, File.ReadAllLines(csv, Encoding.GetEncoding(932)));
                // Saving also records the file as the last account file.
                Assert.Equal(csv, Get<string>(f, "g_LastAccountFileName"));

                // unchanged since the save: Load asks nothing
                Click(f, "buttonLicenseAccountLoad", csv);
                DataGridView grid = Get<DataGridView>(f, "dataGridViewAccount");
                // Three rows: the two loaded accounts plus the grid's empty new row.
                Assert.Equal(3, grid.RowCount);
                Assert.Equal("メモ1", grid.Rows[0].Cells[3].Value);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Delete asks for confirmation; Yes removes the current row and its name from the
                // login list.
                var shown = Click(f, "buttonLicenseAccountDeleteLine", DialogResult.Yes);
                Assert.Equal("選択行を本当に削除しますか？", shown[0]);
                Assert.Equal("花子", grid.Rows[0].Cells[0].Value);
                Assert.Single(login.Items);

                // changed: Load asks to save first; No, then Cancel leaves the grid as it is
                shown = Click(f, "buttonLicenseAccountLoad", DialogResult.No, null);
                Assert.Equal("アカウント情報が変更されています。保存しますか？", shown[0]);
                // Two rows remain: the second account and the new row.
                Assert.Equal(2, grid.RowCount);
            }
            File.Delete(csv);
        }

        [Fact]
        public void Clipboard_takes_id_and_password_of_the_chosen_account()
        {
            using (Form1 f = Open())
            {
                // With an empty account grid, the copy button only shows a message box.
                Assert.Equal("『設定』タブでtsuアカウント情報を入力してください", Click(f, "buttonID_Copy", DialogResult.OK)[0]);
            }
            using (Form1 f = OpenWithAccounts())
            {
                DataGridView grid = Get<DataGridView>(f, "dataGridViewAccount");
                // The grid's current row chooses the account for the two SetClip buttons.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Click(f, "buttonSetClipID");
                Assert.Equal("hana_id", Clipboard.GetText());
                Click(f, "buttonSetClipPass");
                Assert.Equal("hana_pw", Clipboard.GetText());

                // The ID_Copy and Pass_Copy buttons choose the account by the name picked in the
                // login combo box instead.
                Get<ComboBox>(f, "comboBoxLogin").SelectedItem = "太郎";
                Click(f, "buttonID_Copy");
                Assert.Equal("taro_id", Clipboard.GetText());
                Click(f, "buttonPass_Copy");
                Assert.Equal("taro_pw", Clipboard.GetText());

                // With no current cell, the SetClip buttons show one message box instead of
                // copying.
                grid.CurrentCell = null;
                Assert.Equal("アカウントの行を選択してください", Click(f, "buttonSetClipPass", DialogResult.OK)[0]);
            }
        }

        [Fact]
        public void Scroll_bars_set_their_text_boxes()
        {
            using (Form1 f = Open())
            {
                // Each name fits both a scroll bar hScrollBar+name and a text box textBox+name.
                foreach (string name in new[] { "FollowLimit", "LikeLimit", "AddFriendLimit", "UploadPitchSEC", "UploadPitchSEC_Yuragi" })
                {
                    HScrollBar bar = Get<HScrollBar>(f, "hScrollBar" + name);
                    // At start, each text box already shows its scroll bar's value.
                    Assert.Equal(bar.Value.ToString(), Get<TextBox>(f, "textBox" + name).Text);
                    bar.Value = 7;
                    // Setting Value alone does not raise Scroll, so OnScroll is called to run the
                    // form's handler as a thumb drag would.
                    Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 7));
                    Assert.Equal("7", Get<TextBox>(f, "textBox" + name).Text);
                }
            }
        }
    }
}
