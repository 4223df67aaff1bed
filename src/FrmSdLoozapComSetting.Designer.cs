using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmSdLoozapComSetting : UIEditForm
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.LblDash1 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.LblDash2 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.LblDash3 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();
            // Tab1
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new Point(0, 0);
            this.Tab1.Name = "Tab1";
            this.Tab1.Size = new Size(460, 350);
            // TabOptions
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.LblDash1, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblDash2, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.LblDash3, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.TabOptions.Name = "TabOptions";
            // TabFilters
            this.TabFilters.Controls.AddRange(new Control[] {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
            this.TabFilters.Name = "TabFilters";
            // login
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Location = new Point(10, 10);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Location = new Point(20, 38);
            this.Username.Name = "Username";
            this.Username.Location = new Point(130, 35);
            this.Username.Size = new Size(300, 23);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Location = new Point(20, 68);
            this.Password.Name = "Password";
            this.Password.Location = new Point(130, 65);
            this.Password.Size = new Size(300, 23);
            this.Password.PasswordChar = '*';
            // options
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Location = new Point(10, 100);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Location = new Point(20, 125);
            this.IsSaveOnlyHasPhone.Size = new Size(410, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // intervals
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Location = new Point(10, 160);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Location = new Point(20, 188);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Location = new Point(130, 185);
            this.IntervalListMin.Size = new Size(50, 23);
            this.LblDash1.Name = "LblDash1";
            this.LblDash1.Location = new Point(185, 188);
            this.LblDash1.Size = new Size(15, 23);
            this.LblDash1.Text = "-";
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Location = new Point(205, 185);
            this.IntervalListMax.Size = new Size(50, 23);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Location = new Point(265, 188);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Location = new Point(20, 218);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Location = new Point(130, 215);
            this.IntervalNextPageMin.Size = new Size(50, 23);
            this.LblDash2.Name = "LblDash2";
            this.LblDash2.Location = new Point(185, 218);
            this.LblDash2.Size = new Size(15, 23);
            this.LblDash2.Text = "-";
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Location = new Point(205, 215);
            this.IntervalNextPageMax.Size = new Size(50, 23);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Location = new Point(265, 218);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Location = new Point(20, 248);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Location = new Point(130, 245);
            this.IntervalDetailMin.Size = new Size(50, 23);
            this.LblDash3.Name = "LblDash3";
            this.LblDash3.Location = new Point(185, 248);
            this.LblDash3.Size = new Size(15, 23);
            this.LblDash3.Text = "-";
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Location = new Point(205, 245);
            this.IntervalDetailMax.Size = new Size(50, 23);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Location = new Point(265, 248);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Location = new Point(10, 285);
            this.BtnReset.Size = new Size(150, 28);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // filters
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Location = new Point(10, 18);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Location = new Point(130, 15);
            this.PhoneFormat.Size = new Size(300, 23);
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "Indonesia (+62)", "Malaysia (+60)", "Philippines (+63)", "Singapore (+65)" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Location = new Point(10, 48);
            this.LblFilterPhoneInitial.Text = "Phone initial";
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Location = new Point(130, 45);
            this.FilterPhoneInitial.Size = new Size(300, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Location = new Point(130, 72);
            this.FilterPhoneInitialInfo.Size = new Size(300, 23);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Location = new Point(10, 105);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Location = new Point(10, 130);
            this.FilterUrls.Size = new Size(420, 180);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            // FrmSdLoozapComSetting
            this.ClientSize = new Size(460, 380);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmSdLoozapComSetting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSdLoozapComSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
