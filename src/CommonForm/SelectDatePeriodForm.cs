// Form of Dialog.SelectDatePeriod: a begin and an end date, with shortcuts for the current
// month and the current and previous years.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller reads the period from DateTime_Begin and DateTime_End. Nothing here keeps Begin
	/// before End when the user types the dates.
	/// </summary>
	public class SelectDatePeriod : Form
	{
		internal DateTimePicker DateTime_Begin;
		internal DateTimePicker DateTime_End;
		internal ComboBox Cb_Period;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public SelectDatePeriod()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Sélection d'une période", 300, 150);

			Panel Pan = FormKit.Content(this);
			Cb_Period = new ComboBox();
			Cb_Period.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Period.Items.AddRange(new object[] { "Période libre", "Mois en cours", "Année en cours", "Année précédente" });
			// Set before the handler is attached, so building the form leaves both pickers at
			// their initial values.
			Cb_Period.SelectedIndex = 0;
			DateTime_Begin = new DateTimePicker();
			DateTime_Begin.Format = DateTimePickerFormat.Short;
			DateTime_End = new DateTimePicker();
			DateTime_End.Format = DateTimePickerFormat.Short;
			FormKit.Stack(Pan, Cb_Period, FormKit.TopLabel("Du"), DateTime_Begin, FormKit.TopLabel("Au"), DateTime_End);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Cb_Period.SelectedIndexChanged += Cb_Period_SelectedIndexChanged;
		}

		//---------------------------------------------------------
		private void Cb_Period_SelectedIndexChanged(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// DateTime.Today has no time part, so the computed bounds fall at midnight.
			DateTime Today = DateTime.Today;
			// Index 0, Période libre, changes nothing. Choosing it after a shortcut keeps that
			// shortcut's dates for further editing.
			switch (Cb_Period.SelectedIndex)
			{
				case 1:
					DateTime_Begin.Value = new DateTime(Today.Year, Today.Month, 1);
					// The last day of the month is the first of the next month minus one day. For
					// a 30-day month, the 1st plus one month gives the 1st of the next month, and
					// minus one day gives the 30th.
					DateTime_End.Value = DateTime_Begin.Value.AddMonths(1).AddDays(-1);
					break;
				case 2:
					DateTime_Begin.Value = new DateTime(Today.Year, 1, 1);
					DateTime_End.Value = new DateTime(Today.Year, 12, 31);
					break;
				case 3:
					DateTime_Begin.Value = new DateTime(Today.Year - 1, 1, 1);
					DateTime_End.Value = new DateTime(Today.Year - 1, 12, 31);
					break;
			}
		}
	}
}
