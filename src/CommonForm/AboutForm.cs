// Form of Dialog.AboutBox: the software's title, version, description, copyright and web site,
// as AppLib.SoftwareDesc holds them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Shows a fixed about box built entirely in the constructor. It calls FormKit.Frame with a
	/// title and a 400 by 200 size, fills a white content panel with labels whose texts come from
	/// AppLib.SoftwareDesc, stacks them, and adds a bar with a single Ok button.
	/// </summary>
	public class About : Form
	{
		internal Label Lab_Title;
		internal Label Lab_Version;
		internal Label Lab_Desc;
		internal Label Lab_Copyright;
		internal LinkLabel Lnk_WebSite;
		internal Button Btn_Ok;

		//---------------------------------------------------------
		public About()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "A propos de " + AppLib.SoftwareDesc.SoftName, 400, 200);

			Panel Pan = FormKit.Content(this);
			Pan.BackColor = Color.White;
			Lab_Title = new Label();
			Lab_Title.Font = new Font("Arial", 14F, FontStyle.Bold);
			Lab_Title.Height = 30;
			Lab_Title.Text = AppLib.SoftwareDesc.GetTitle();
			Lab_Version = new Label();
			Lab_Version.Text = "Version " + AppLib.SoftwareDesc.GetShortVersionString();
			Lab_Desc = new Label();
			Lab_Desc.Height = 36;
			Lab_Desc.Text = AppLib.SoftwareDesc.SoftDesc;
			Lab_Copyright = new Label();
			Lab_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
			Lnk_WebSite = new LinkLabel();
			Lnk_WebSite.Text = AppLib.SoftwareDesc.WebSite;
			Lnk_WebSite.LinkClicked += delegate { CommonLib.ProcessExe.Web(Lnk_WebSite.Text.StartsWith("http") ? Lnk_WebSite.Text : "https://" + Lnk_WebSite.Text); };
			FormKit.Stack(Pan, Lab_Title, Lab_Version, Lab_Desc, Lab_Copyright, Lnk_WebSite);

			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Ok);
			// The same button serves as both accept and cancel button, so Enter and Escape each
			// close the form with OK.
			AcceptButton = CancelButton = Btn_Ok;
		}
	}
}
