/*
 * Shows a yearly summary as HTML in an embedded browser, for the year held as text in Lab_Year and
 * the owner chosen in SelectOwner. Load sets the year to the current one, picks the first owner's
 * id and renders once, then clears Loading so later owner changes render again. The year buttons
 * step the label by one and render again, and printing passes the same year and owner to the
 * report. The tenant handler builds an XML dataset string: a schema gathering each table's schema
 * part, then each table's data part in the same order.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
  public partial class DashBoardView
    : Form

  {
    /// <summary>
    /// Stays true until List_Load ends, so owner selection changes during loading do not trigger an
    /// extra render.
    /// </summary>
    private bool Loading = true;

    public DashBoardView()
    {
      InitializeComponent();
      
      // Runs after InitializeComponent, because the controls and components it receives only exist
      // once that call has created them.
      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
    }

    #region Gestion de la fenetre

    private void List_Load(object sender, EventArgs e)
    {
      // The label text is the only store of the year; every other method parses it back with
      // Convert.ToInt32.
      Lab_Year.Text = (DateTime.Now.Year).ToString();

      ControlsSize();
      ControlsState();

      // Set before RefreshData so the first render uses this owner; if this raises
      // SelectionChanged, Loading still blocks a second render.
      SelectOwner.Id = TelreRio.Owner.GetFirstId();
      RefreshData();
      Loading = false;
    }

    private void ControlsState()
    {
    }

    private void Form_Resize(object sender, EventArgs e)
    {
      ControlsSize();
    }

    private void ControlsSize()
    {
    }
    #endregion

    #region Gestion des actions utilisateur

    private void Btn_Close_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void RefreshData()
    {
      // Blanks the browser and pumps pending messages so that navigation is handled before the new
      // HTML is assigned.
      WebBrowser_Result.Navigate("about:blank");

      Application.DoEvents();

      WebBrowser_Result.DocumentText = DashBoard.Html.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id);

      Application.DoEvents();
    }
    private void Btn_Year_Dec_Click(object sender, EventArgs e)
    {
      // For example "2014" becomes "2013"; no bound is applied in either direction.
      Lab_Year.Text = (Convert.ToInt32(Lab_Year.Text)-1).ToString();
      
      RefreshData();
    }

    private void Btn_Year_Inc_Click(object sender, EventArgs e)
    {
      Lab_Year.Text = (Convert.ToInt32(Lab_Year.Text) + 1).ToString();

      RefreshData();
    }

    #endregion

    private void SelectOwner_SelectionChanged(object sender, EventArgs e)
    {
      // Renders only after loading, since List_Load already calls RefreshData itself.
      if (!Loading)
      {
        RefreshData();
      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      // Uses the year and owner currently on screen, so the printout matches the displayed
      // summary.
      Reports.DashBoard(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id);
    }

    private void Btn_Aggregate_Tenant_Click(object sender, EventArgs e)
    {
      var xml = "";

      xml += "<?xml version='1.0'?>";
      xml += "<TableDataSet>";

      #region xml schema
      
      // Each TableSchemaOnly call adds one table's schema inside the unbounded xs:choice, so the
      // dataset may hold rows of any of the seven tables in any number.
      xml += "<xs:schema id='TableDataSet' "+
      "xmlns='' "+
      "xmlns:xs='http://www.w3.org/2001/XMLSchema' "+
      "xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>"+
      
      "<xs:element "+
      "name='TableDataSet' "+
      "msdata:IsDataSet='true' "+
      "msdata:UseCurrentLocale='true'>"+
      "<xs:complexType>"+
      "<xs:choice minOccurs='0' maxOccurs='unbounded'>"+
          DashBoard.Tenant.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly) +
          DashBoard.Property.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          DashBoard.Lease.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          DashBoard.Rent.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          DashBoard.Expense.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          DashBoard.Payment.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          DashBoard.Lease.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.TableSchemaOnly)+
          ""+
      "</xs:choice>"+
      "</xs:complexType>"+
      "</xs:element>"+
      "</xs:schema>";

  #endregion

      // Data parts follow the schema inside the same TableDataSet root, in the same table order as
      // the schema calls.
      xml += DashBoard.Tenant.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Property.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Lease.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Rent.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Expense.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Payment.Aggregate.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      xml += DashBoard.Lease.XmlData.ToString(Convert.ToInt32(Lab_Year.Text), SelectOwner.Id, DashBoard.XmlPart.DataOnly);
      
      xml += "</TableDataSet>";



    }

    private void Btn_Aggregate_Property_Click(object sender, EventArgs e)
    {

    }

    private void Btn_Aggregate_Lease_Click(object sender, EventArgs e)
    {

    }

    private void Btn_Aggregate_Rent_Click(object sender, EventArgs e)
    {

    }

    private void Btn_Aggregate_Expense_Click(object sender, EventArgs e)
    {

    }

    private void Btn_Aggregate_Payment_Click(object sender, EventArgs e)
    {

    }

    private void Btn_List_Lease_Click(object sender, EventArgs e)
    {

    }
  }
}
