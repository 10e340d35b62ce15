// Test of the agenda (SmartOrg): the events added, edited and deleted from the week view, shown
// beside the reminders, their category kept once in AGENDACATEGORIESLIST; the event window's OK
// waiting for a title. New database in a temporary data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using SmartOrg;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class AgendaTests : TestData
    {
        [Fact]
        public void TheWeekShowsItsEventsBesideTheRemindersWithTheirCategory()
        {
            DateTime Monday = new DateTime(2025, 3, 3);
            AddRecord("REMINDER", "ReminderDateTime", Monday.AddHours(8), "Comment", "Relance loyer");
            int Visit = Agenda.Save(-1, Monday.AddDays(3).AddHours(10), "Visite", "", "Entretien");
            Agenda.Save(Visit, Monday.AddDays(1).AddHours(14), "Visite", "Chaudière", "Entretien");
            int Other = Agenda.Save(-1, Monday.AddDays(4).AddHours(9), "Etat des lieux", "", "Entretien");
            Agenda.Save(-1, Monday.AddDays(7), "Semaine suivante", "", "");

            List<Agenda.Item> Week = Agenda.Read(Monday, Monday.AddDays(7));
            Assert.Equal(new[] { "Relance loyer", "Visite - Chaudière", "Etat des lieux" }, Week.Select(I => I.Text));
            Assert.Equal(new[] { -1, Visit, Other }, Week.Select(I => I.Id));
            Assert.Equal(Monday.AddDays(1).AddHours(14), Week[1].Date);
            Assert.Equal("Entretien", Week[1].Category);
            Assert.Equal(1, DB.Command.RecordCount("AGENDACATEGORIESLIST"));

            Agenda.Delete(Visit);
            Assert.Equal(new[] { -1, Other }, Agenda.Read(Monday, Monday.AddDays(7)).Select(I => I.Id));
        }

        [Fact]
        public void TheEventWindowWaitsForATitle()
        {
            // The week's Ajouter: a timer of this thread reads OK before and after typing a title, then cancels.
            List<bool> OkEnabled = new List<bool>();
            using (Form Week = (Form)Activator.CreateInstance(typeof(Agenda).Assembly.GetType("SmartOrg.AgendaForm"), BindingFlags.Instance | BindingFlags.Public, null, new object[] { false, DateTime.Today }, null))
            using (Timer Timer = new Timer { Interval = 200 })
            {
                Timer.Tick += delegate
                {
                    Form Window = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Modal && F.Visible && F.Text == "Evénement");
                    if (Window == null) return;
                    Button Ok = (Button)Window.AcceptButton;
                    OkEnabled.Add(Ok.Enabled);
                    Window.Controls.OfType<TextBox>().First().Text = "Visite";
                    OkEnabled.Add(Ok.Enabled);
                    Window.DialogResult = DialogResult.Cancel;
                };
                Timer.Start();
                Week.GetType().GetMethod("EditEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Week, new object[] { -1 });
            }
            Assert.Equal(new[] { false, true }, OkEnabled);
        }
    }
}
