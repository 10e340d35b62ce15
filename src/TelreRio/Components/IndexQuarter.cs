// IndexQuarter: chooses the quarter (and year) of an index value, from the quarter of FirstDate
// to the quarter of Date; IndexValidOnly keeps the quarters whose index value is known, ShowIndex
// shows that value beside the quarter.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class IndexQuarter : MiscCtrl.TitledComboBox
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private List<int[]> Items = new List<int[]>();
        private int _Quarter = 1;
        private int _Year = DateTime.Now.Year;
        private bool Filling;
        private DateTime _Date = DateTime.Now, _FirstDate = DateTime.Now.AddYears(-1);

        //------------------------------------------------------------------------------------
        public IndexQuarter()
        {
            Title = "Trimestre";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Filling) return;
                if (Combo.SelectedIndex >= 0) { _Quarter = Items[Combo.SelectedIndex][0]; _Year = Items[Combo.SelectedIndex][1]; }
                if (Change != null) Change(this, EventArgs.Empty);
            };
        }

        /// <summary>The last and first dates of the quarters offered; once shown, the list follows them.</summary>
        public DateTime Date { get { return _Date; } set { _Date = value; if (IsHandleCreated) RefreshComboBox(); } }
        public DateTime FirstDate { get { return _FirstDate; } set { _FirstDate = value; if (IsHandleCreated) RefreshComboBox(); } }
        public Index.Type.Item IndexType { get; set; } = Index.Type.Item.IRL;
        public bool IndexValidOnly { get; set; }
        public bool ShowIndex { get; set; }
        public int Quarter { get { return _Quarter; } set { _Quarter = value; } }
        public int Year { get { return _Year; } set { _Year = value; } }

        //------------------------------------------------------------------------------------
        /// <summary>Rebuilds the quarters between FirstDate and Date, the latest first.</summary>
        public void RefreshComboBox()
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Filling = true;
            Items.Clear();
            Combo.Items.Clear();
            DateTime First = FirstDate <= Date ? FirstDate : Date;
            int Y = Date.Year, Q = CommonLib.DatesTimes.GetQuarter(Date);
            while (Y > First.Year || (Y == First.Year && Q >= CommonLib.DatesTimes.GetQuarter(First)))
            {
                decimal Value = Index.GetValue(Q, Y, IndexType);
                if (!IndexValidOnly || Value > 0)
                {
                    Items.Add(new int[] { Q, Y });
                    Combo.Items.Add(Index.GetQuarterString(Q) + " " + Y.ToString() + (ShowIndex ? " (" + Index.GetStringValue(Q, Y, IndexType) + ")" : ""));
                }
                if (--Q == 0) { Q = 4; Y--; }
            }
            Combo.SelectedIndex = FindItem();
            if (Combo.SelectedIndex == -1 && Items.Count > 0) { Combo.SelectedIndex = 0; _Quarter = Items[0][0]; _Year = Items[0][1]; }
            Filling = false;
            // The chosen quarter may have changed with the list: the callers read it again.
            if (Items.Count > 0 && Change != null) Change(this, EventArgs.Empty);
        }

        private int FindItem()
        {
            for (int i = 0; i < Items.Count; i++) if (Items[i][0] == _Quarter && Items[i][1] == _Year) return i;
            return -1;
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Selects the item of Quarter and Year; with _Refresh the list is rebuilt first. A quarter
        /// outside the list is added so a saved choice still shows.
        /// </summary>
        public void SelectedIndex(bool _Refresh)
        {
            if (_Refresh) RefreshComboBox();
            Filling = true;
            int i = FindItem();
            if (i == -1 && _Quarter >= 1 && _Quarter <= 4 && _Year > 0)
            {
                Items.Add(new int[] { _Quarter, _Year });
                Combo.Items.Add(Index.GetQuarterString(_Quarter) + " " + _Year.ToString());
                i = Items.Count - 1;
            }
            Combo.SelectedIndex = i;
            Filling = false;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Index value of the chosen quarter (0 when unknown).</summary>
        public decimal GetIndex()
        {
            return Index.GetValue(_Quarter, _Year, IndexType);
        }

        /// <summary>Index value of the chosen quarter as text ("inconnu" when unknown).</summary>
        public string GetStringIndex()
        {
            return Index.GetStringValue(_Quarter, _Year, IndexType);
        }
    }
}
