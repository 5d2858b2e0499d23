/*
 * A Windows Forms window that keeps sites and accounts in a DataHelper database and starts a login
 * for the selected account. Every toolbar button first runs its SQL insert or delete through data
 * and then calls Reload, which rebuilds the account list and the site combo box from the database.
 * LogIn reads the selected account's row by ID and gets the site address by its UrlName. It passes
 * that address, the name and the password to Login.HttpLogining, with the checkbox state copied to
 * Login.tian.
 */
namespace autoLoginV3
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using autoLogin;

    public class MainForm : Form
    {
        private readonly DataHelper data = new DataHelper();
        /// <summary>
        /// The columns show ID, site and user name; the ID in the first column is what delete and
        /// login act on.
        /// </summary>
        private readonly ListView users = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
        private readonly ComboBox links = new ComboBox();
        private readonly TextBox link = new TextBox { Width = 200 };
        private readonly TextBox user = new TextBox();
        private readonly TextBox pwd = new TextBox { UseSystemPasswordChar = true };
        /// <summary>
        /// Its state goes to Login.tian on each login; the label reads as fill in the form without
        /// submitting it.
        /// </summary>
        private readonly CheckBox tian = new CheckBox { Text = "只填写不提交", AutoSize = true };

        public MainForm()
        {
            Text = "自动登录";
            Width = 720;
            Height = 480;
            users.Columns.Add("ID", 60);
            users.Columns.Add("网站", 200);
            users.Columns.Add("用户名", 200);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[]
            {
                new Label { Text = "网站", AutoSize = true }, links, new Label { Text = "网址", AutoSize = true }, link,
                MakeButton("添加网站", delegate { data.Add("insert into url (UrlName, HTTP123) values (?, ?)", links.Text, link.Text); Reload(); }),
                MakeButton("删除网站", delegate { data.DeleteLink(links.Text); Reload(); }),
                new Label { Text = "用户名", AutoSize = true }, user, new Label { Text = "密码", AutoSize = true }, pwd,
                MakeButton("添加账号", delegate { data.Add("insert into QQAABBCCKK (UrlName, NAME123, PWD123) values (?, ?, ?)", links.Text, user.Text, pwd.Text); Reload(); }),
                MakeButton("删除账号", delegate { data.DeleteUser(SelectedID()); Reload(); }),
                tian, MakeButton("登录", delegate { LogIn(); })
            });
            // The Fill list is added before the Top bar so that the bar takes its strip first and
            // the list fills only what is left.
            Controls.Add(users);
            Controls.Add(bar);
            Reload();
        }

        private Button MakeButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        private string SelectedID()
        {
            // A ListViewItem's Text is its first column, the ID; with nothing selected this is
            // empty, which LogIn treats as nothing to do.
            return users.SelectedItems.Count > 0 ? users.SelectedItems[0].Text : "";
        }

        private void LogIn()
        {
            string id = SelectedID();
            if (id == "")
            {
                return;
            }
            // This loads the whole account row; its UrlName then goes to ReadLink to get the
            // address that HttpLogining opens.
            DataRow r = data.Read("select * from QQAABBCCKK where ID=?", id);
            new Login { tian = tian.Checked }.HttpLogining(data.ReadLink(r["UrlName"].ToString()), r["NAME123"].ToString(), r["PWD123"].ToString());
        }

        private void Reload()
        {
            users.Items.Clear();
            foreach (DataRow r in data.ReadAll())
            {
                users.Items.Add(new ListViewItem(new[] { r["ID"].ToString(), r["UrlName"].ToString(), r["NAME123"].ToString() }));
            }
            links.Items.Clear();
            foreach (DataRow r in data.ReadLinkName())
            {
                links.Items.Add(r["UrlName"].ToString());
            }
        }
    }
}
