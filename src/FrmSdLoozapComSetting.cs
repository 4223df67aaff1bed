/*
 * Edits the session's settings in a two-tab dialog. On load, SetCfg copies Session.Cfg into the
 * controls. The OK handler reads the controls back, parses the six interval boxes to integers and
 * writes everything into Session.Cfg. The phone format, the phone-initial filter and the checkbox
 * also write through to Session.Cfg as soon as they change, before OK. The SdhInit flag keeps the
 * phone-prefix preview from being rebuilt while the controls are first filled, and the form
 * registers itself for translation and sets its captions from CT.Current.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace Obsalin
{
	public partial class FrmSdLoozapComSetting : Sunny.UI.UIEditForm
	{
		#region Fields

		/// <summary>
		/// Shared with the caller; changes land directly in Session.Cfg, so closing without OK does
		/// not undo the write-through fields.
		/// </summary>
		private AppSession Session;
		/// <summary>
		/// Stays false until Load has filled the controls; the change handlers check it before
		/// rebuilding the preview.
		/// </summary>
		private bool SdhInit;
		private IContainer components;
		private Sunny.UI.UITabControl Tab1;
		private System.Windows.Forms.TabPage TabOptions;
		private System.Windows.Forms.TabPage TabFilters;
		private Sunny.UI.UITextBox FilterUrls;
		private Sunny.UI.UILabel LblFilterUrls;
		private Sunny.UI.UILabel LblSecond1;
		private Sunny.UI.UITextBox IntervalListMin;
		private Sunny.UI.UILabel LblIntervalList;
		private Sunny.UI.UILabel LblDash1;
		private Sunny.UI.UITextBox IntervalListMax;
		private Sunny.UI.UILabel LblDash2;
		private Sunny.UI.UITextBox IntervalNextPageMax;
		private Sunny.UI.UILabel LblSecond2;
		private Sunny.UI.UITextBox IntervalNextPageMin;
		private Sunny.UI.UILabel LblIntervalNextPage;
		private Sunny.UI.UILabel LblDash3;
		private Sunny.UI.UITextBox IntervalDetailMax;
		private Sunny.UI.UILabel LblSecond3;
		private Sunny.UI.UITextBox IntervalDetailMin;
		private Sunny.UI.UILabel LblIntervalDetail;
		private Sunny.UI.UISymbolButton BtnReset;
		private Sunny.UI.UITextBox Password;
		private Sunny.UI.UILabel LblPassword;
		private Sunny.UI.UITextBox Username;
		private Sunny.UI.UILabel LblUsername;
		private Sunny.UI.UILabel LblLogin;
		private Sunny.UI.UILabel LblInterval;
		private Sunny.UI.UILabel LblOptions;
		private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
		private Sunny.UI.UILabel FilterPhoneInitialInfo;
		private Sunny.UI.UITextBox FilterPhoneInitial;
		private Sunny.UI.UILabel LblPhoneFormat;
		private Sunny.UI.UILabel LblFilterPhoneInitial;
		private Sunny.UI.UIComboBox PhoneFormat;

		#endregion

		#region Constructors

		public FrmSdLoozapComSetting(AppSession session)
		{
			// Must run first, since every following line touches designer-created controls.
			InitializeComponent();
			Session = session;

			TabOptions.BackColor = BackColor;
			TabFilters.BackColor = BackColor;

			// Registers the form in App.TranslateForms and applies the current texts once.
			App.TranslateForms.Add(this);
			TranslateForm();
		}

		#endregion

		#region Events

		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e) {
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			// The format is stored even during initial filling; only the preview waits for
			// SdhInit.
			if (SdhInit) SetFilterPhoneInitial();
		}

		private void FrmSdLoozapComSetting_Load(object sender, EventArgs e)
		{
			// Filling runs while SdhInit is false, so the change events it raises skip the
			// preview; the preview is then built exactly once.
			SetCfg(Session.Cfg);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		private void BtnReset_Click(object sender, EventArgs e)
		{
			// Only the controls are reset, but the phone format, filter and checkbox handlers fire
			// and push those default values into Session.Cfg at once.
			SetCfg(new AppSettings());
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Records the stage reached, so the log shows where a failure happened: 0 for the
			// phone fields, 2 for the substitutions, 3 for parsing and assignment.
			int n = 0;
			try
			{
				Session.Cfg.PhoneFormat = PhoneFormat.Text;
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

				n = 2;
				// When an interval box holds a specific marker text, it is swapped for a fixed
				// substitute before parsing.
				if (IntervalListMin.Text == "ﺩ") IntervalListMin.Text = "硰";
				if (IntervalListMax.Text == "浬") IntervalListMax.Text = "㑪";

				if (IntervalNextPageMin.Text == "뙸") IntervalNextPageMin.Text = "ᐙ";
				if (IntervalNextPageMax.Text == "畣") IntervalNextPageMax.Text = "맸";
								
				if (IntervalDetailMin.Text == "ᗩ") IntervalDetailMin.Text = "ዳ";
				if (IntervalDetailMax.Text == "\uE554") IntervalDetailMax.Text = "ꢗ";

				// Drops one trailing marker character from the URL filter.
				if (StringHelper.Right(FilterUrls.Text, 1) == "\uDD85") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

				n = 3;
				// All six values are parsed before any assignment, so an unparsable box such as
				// "abc" throws before any interval, username or password is stored. The phone
				// fields written above stay changed.
				var intervalListMin = Convert.ToInt32(IntervalListMin.Text);
				var intervalListMax = Convert.ToInt32(IntervalListMax.Text);
				var intervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
				var intervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
				var intervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
				var intervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
				Session.Cfg.Username = Username.Text;
				// Stored encrypted; SetCfg reverses it with DecryptRSA.
				Session.Cfg.Password = Password.Text.EncryptRSA("");

				Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
				Session.Cfg.IntervalListMin = intervalListMin;
				Session.Cfg.IntervalListMax = intervalListMax;
				Session.Cfg.IntervalNextPageMin = intervalNextPageMin;
				Session.Cfg.IntervalNextPageMax = intervalNextPageMax;
				Session.Cfg.IntervalDetailMin = intervalDetailMin;
				Session.Cfg.IntervalDetailMax = intervalDetailMax;
				Session.Cfg.FilterUrls = FilterUrls.Text;

				// Stamped in UTC, and only when every step succeeded.
				Session.LastUpdate = DateTime.UtcNow;
			}
			catch (Exception ex)
			{
				App.Debug($@"{n} : {ex.Message}", "뺁뺦뺮뺧");
				// Keeps the dialog open so the user can correct the input.
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit) SetFilterPhoneInitial();
		}

		#endregion

		#region Methods

		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// Cleared first, so an empty stored password leaves the box empty rather than keeping
			// old text.
			Password.Text = "";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// The format is selected by exact text match of the stored value.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

			if (String.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("");
			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

			FilterUrls.Text = cfg.FilterUrls;
		}

		public void TranslateForm()
		{
			var ct = CT.Current;
			Text = ct.Options;
			TabOptions.Text = ct.Options;
			TabFilters.Text = ct.Filters;
			LblLogin.Text = ct.Login;
			LblUsername.Text = ct.Username;
			LblPassword.Text = ct.Password;
			LblOptions.Text = ct.Options;
			IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
			LblInterval.Text = ct.Interval;
			LblIntervalList.Text = ct.GetList;
			LblIntervalNextPage.Text = ct.NextPage;
			LblIntervalDetail.Text = ct.GetDetail;
			LblSecond1.Text = ct.Seconds;
			LblSecond2.Text = ct.Seconds;
			LblSecond3.Text = ct.Seconds;
			LblFilterUrls.Text = ct.FilterBlockedUrls;
			BtnReset.Text = ct.ResetDefault;
		}

		/// <summary>
		/// Cleans the filter text, stores it in Session.Cfg and shows the preview label. The
		/// preview prepends the format's prefix (the text between two markers) to each
		/// separator-split filter part, adds two marker characters and joins the entries; a filter
		/// with two parts gives two entries. If either the format or the filter is empty, or an
		/// exception is logged, s stays empty and the label shows only the suffix and
		/// CT.Current.PhoneInitial.
		/// </summary>
		public void SetFilterPhoneInitial()
		{
			var s = "";
			try
			{
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\uF19A", "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (String.IsNullOrEmpty(PhoneFormat.Text) == false && String.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
				{
					var prefix = StringHelper.GetBetween(PhoneFormat.Text, "\uF20C", "ࡽ");
					if (String.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
					{
						var p = FilterPhoneInitial.Text.Split("抾", StringSplitOptions.None);
						var pl = new List<string>();
						foreach (var pi in p) pl.Add(prefix + pi + "\uEFF2\uEFF2");
						s = String.Join("醴醸", pl);
					}
				}
			}
			catch (Exception ex)
			{
				App.Debug(ex.Message, "儇儰儰儭儰");
			}
			FilterPhoneInitialInfo.Text = s + "⠈⠆" + CT.Current.PhoneInitial;

		}

		protected override void Dispose(bool disposing)
		{
			// Frees designer components only on explicit disposal.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
