// YearButtons: the row of year buttons of the lists (LeaseListCtrl, RentsListCtrlBase): one
// button a year, that of the list's year pressed; pressing another hands its year to the list.
// The payment list's row of kinds (PaymentListCtrl) is made of the same panel and tabs.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public static class YearButtons
    {
        /// <summary>First year of the leases of the open file (@File), and no last one.</summary>
        public const string LeaseYearsSql = "SELECT MIN(strftime('%Y', [Contract_Date])), NULL FROM [LEASE] WHERE [Id_File]=@File";

        /// <summary>The hidden row, docked at the top of its list.</summary>
        public static FlowLayoutPanel NewPanel()
        {
            return new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, Visible = false, WrapContents = false };
        }

        /// <summary>A tab of the row: a radio button drawn as a button, high enough for the letters that go below the line.</summary>
        public static RadioButton NewTab(string _Text, object _Tag)
        {
            return new RadioButton { Appearance = Appearance.Button, AutoSize = true, MinimumSize = new System.Drawing.Size(0, 23), Text = _Text, Tag = _Tag };
        }

        /// <summary>Takes _First and _Last out to the first and last years _Sql gives for the open file (@File).</summary>
        public static void Widen(string _Sql, ref int _First, ref int _Last)
        {
            foreach (System.Data.DataRow Row in CommonForm.FormKit.Select(_Sql, "@File", AppLib.AppData.Id_File).Rows)
            {
                if (Row[0] != DBNull.Value) _First = Math.Min(_First, Convert.ToInt32(Row[0]));
                if (Row[1] != DBNull.Value) _Last = Math.Max(_Last, Convert.ToInt32(Row[1]));
            }
        }

        /// <summary>One button a year from _First to _Last in _Panel, that of _Year pressed; _Choose gets the year of a button pressed.</summary>
        public static void Fill(FlowLayoutPanel _Panel, int _First, int _Last, int _Year, Action<int> _Choose)
        {
            if (_Panel.Controls.Count != _Last - _First + 1 || (_Panel.Controls.Count > 0 && (int)_Panel.Controls[0].Tag != _First))
            {
                _Panel.Controls.Clear();
                for (int Y = _First; Y <= _Last; Y++)
                {
                    RadioButton Btn = NewTab(Y.ToString(), Y);
                    Btn.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) _Choose((int)((RadioButton)s).Tag); };
                    _Panel.Controls.Add(Btn);
                }
            }
            foreach (RadioButton Btn in _Panel.Controls) Btn.Checked = (int)Btn.Tag == _Year;
        }
    }
}
