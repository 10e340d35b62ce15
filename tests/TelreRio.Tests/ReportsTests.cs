// Tests of the reports, the dashboard and the e-mails through the program's own code, on a new
// database in a temporary data folder: the rent receipt exported to PDF (Reports.Rent.Receipt),
// the dashboard's rent block (DashBoard.Rent.Aggregate.Html), the receipt sent by e-mail
// (SendEmail.Rent.Receipt) to an SMTP sink on 127.0.0.1 set in the program's mail settings, and
// the same e-mail to a tenant with no address. The modal windows the e-mail opens (the message
// dialog, the message boxes) are answered by a timer of the test thread.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataBaseLib;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Each test gets a fresh database in its own temporary folder, seeded with one owner, property
    /// and tenant, a monthly lease with two detail lines, a rent call and its payment, and the
    /// record ids are kept in fields for the tests. Dispose closes the connection, clears the
    /// SQLite pools and deletes the folder. Being in an xUnit collection, the class does not run in
    /// parallel with other classes of that collection, which matters because the data folder and
    /// file id are static settings. The e-mail tests point the mail settings at an in-process
    /// SmtpSink and run the send through RunAnsweringWindows. PdfText flattens a PDF's content to
    /// the strings it draws.
    /// </summary>
    [Collection("Database")]
    public class ReportsTests : IDisposable
    {
        private readonly string Dir;
        /// <summary>
        /// Ids of the seeded records, set by the constructor and read by the tests; the property id
        /// stays a local because no test needs it.
        /// </summary>
        private int OwnerId, TenantId, LeaseId, RentId;

        public ReportsTests()
        {
            // A new Guid in "N" format (32 hex digits, no dashes) gives each test instance its own
            // folder, so a leftover folder from another run is never reused.
            Dir = Path.Combine(Path.GetTempPath(), "elmezo_reports_" + Guid.NewGuid().ToString("N"));
            // The folder and file name are static settings, assigned before DB.Initialization and
            // UpDate.Execute are called.
            AppLib.AppData.DataDirectory = Dir;
            AppLib.SoftwareDesc.DataBaseName = "elmezo.db";
            App.Type = App.Types.Manager;
            DB.Initialization();
            UpDate.Execute();
            // A user file is created only when no undeleted USERFILE row exists; the id of an
            // undeleted one is then kept, and AddRecord stamps every seeded row with it.
            if (DB.Tools.IsTableEmpty("USERFILE", "[Delete]=0")) CommonLib.UserFile.AddMyFile();
            AppLib.AppData.Id_File = DB.Command.GetId("USERFILE", "[Delete]=0");

            // Owner, property, tenant, a monthly lease of 600 + 50 of charges, the March 2024
            // rent call and its payment.
            OwnerId = AddRecord("OWNER", "Name", "Lefebvre", "ForeName", "Paul", "Email1", "paul.lefebvre@example.org", "City", "Lyon");
            int PropertyId = AddRecord("PROPERTY", "Id_Owner", OwnerId, "Title", "Appartement Bellecour", "Code", "B001");
            TenantId = AddRecord("TENANT", "Name1", "Martin", "ForeName1", "Claire", "Email1", "claire.martin@example.org");
            LeaseId = AddRecord("LEASE", "Id_Property", PropertyId, "FirstRentDate", new DateTime(2024, 3, 1), "RentFrequency", 1,
                                "End_Date", new DateTime(2027, 3, 1), "Closed", false);
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", TenantId, "EnterDate", new DateTime(2024, 3, 1), "Main", true);
            // Two lease-level lines, 600 as rent and 50 as expense, each with quantity 1; together
            // they make the 650 the payment below settles.
            AddDetail("Loyer", 600m, Rent.Detail.Category.Type.Item.Rent);
            AddDetail("Provision sur charges", 50m, Rent.Detail.Category.Type.Item.Expense);
            RentId = AddRecord("RENT", "Id_Lease", LeaseId, "Code", "L0001", "BeginDate", new DateTime(2024, 3, 1), "CallDate", new DateTime(2024, 3, 1),
                               "DueDate", new DateTime(2024, 3, 5), "EndDate", new DateTime(2024, 3, 31), "YearPeriod", 2024, "MonthPeriod", 3, "Closed", false);
            // Copies the lease's detail lines onto the rent call as its base lines, passing a
            // factor of 1m, so the rent carries the 600 and 50 lines that the receipt and the
            // dashboard read.
            Rent.Detail.Copy(LeaseId, Rent.Detail.Type.Item.Lease, RentId, 1m, Rent.Detail.Type.Item.RentBase);
            Payment.Add(LeaseId, RentId, new DateTime(2024, 3, 4), Operation.Type.Item.Rent, "", "Virement", 650m, "Loyer mars");
        }

        public void Dispose()
        {
            // The pools are cleared after closing because a pooled connection can keep the
            // database file open, and Directory.Delete would then fail on it.
            DB.Connection.Close();
            SQLiteConnection.ClearAllPools();
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Inserts an empty row, stamps it with the current file id, then reads _Fields as
        /// name/value pairs: index 0 is a column name, index 1 its value, and so on. An odd-length
        /// array throws IndexOutOfRangeException at the last name.
        /// </summary>
        private static int AddRecord(string _Table, params object[] _Fields)
        {
            int Id = DB.Tools.AddNewEmptyRecord(_Table);
            DB.Direct.SetField(_Table, "Id_File", Id, AppLib.AppData.Id_File);
            for (int i = 0; i < _Fields.Length; i += 2)
                DB.Direct.SetField(_Table, (string)_Fields[i], Id, _Fields[i + 1]);
            return Id;
        }

        /// <summary>
        /// Adds a detail line tied to the lease (Id_Ref is the lease id, DetailType Lease) with
        /// quantity 1, VAT rate 0 and discount 0; it needs LeaseId, so it is called only after the
        /// lease exists.
        /// </summary>
        private void AddDetail(string _Title, decimal _Amount, Rent.Detail.Category.Type.Item _Category)
        {
            AddRecord("RENTDETAIL", "Id_Ref", LeaseId, "DetailType", Rent.Detail.Type.Item.Lease, "Title", _Title, "Amount", _Amount, "Quantity", 1,
                      "Category", _Category, "CanProportionally", false, "VatRate", 0, "VatRound", 100, "DiscountPercent", 0);
        }

        // The program's mail settings (Fichier > Propriétés > compte SMTP).
        private static void SetSmtp(int _Port)
        {
            // The settings are stored under the current file id. SmtpSink reads but never checks
            // the credentials, and Ssl is off because the sink speaks plain text only.
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "127.0.0.1");
            BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", _Port);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "bailleur");
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "secret");
            BDObject.SetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void TheRentReceiptComesOutAsAPdfHoldingTheRentTheTenantAndThePayment()
        {
            // The report is written into Folder and its title is returned; the file read back is
            // that title plus ".pdf" in Dir, the same folder without the trailing separator.
            string Folder = CommonLib.Directories.AddAntiSlashAtEndPath(Dir);
            string Title = Reports.Rent.Receipt(RentId, Folder, ReportLib.Export.Format.Pdf, false, true);
            string Text = PdfText(Path.Combine(Dir, Title + ".pdf"));

            Assert.Contains("QUITTANCE DU LOYER", Text);
            // The rent, its lines, its tenant (joined through the lease's tenants list) and its
            // payment.
            Assert.Contains(" Code L0001 ", Text);
            // PdfText puts a space after each drawn string, so the surrounding spaces anchor each
            // match to string boundaries; " Amount : 600 " would not match a drawn 6000.
            Assert.Contains(" Amount : 600 ", Text);
            Assert.Contains(" Title : Provision sur charges ", Text);
            Assert.Contains(" ForeName1 Claire Name1 Martin ", Text);
            Assert.Contains(" Amount 650 MethodOfPayment Virement ", Text);
            Assert.Contains(" Title Loyer mars ", Text);
        }

        [Fact]
        public void TheDashboardRentBlockShowsTheYearsCalledAmounts()
        {
            // Amounts are formatted with the program's own currency format string, so the expected
            // text follows whatever culture the program formats with.
            string Html = DashBoard.Rent.Aggregate.Html.ToString(2024, OwnerId, "");
            string Format = CommonLib.Culture.Format.CurrencyString();

            Assert.Contains("LOYERS", Html);
            Assert.Contains("Loyers appelés (hors charges)", Html);
            // Each amount sits alone in a cell, between '>' and a non-breaking space followed by
            // '<': 600 is the rent, 50 the charges, and the bold 650 is 600 plus 50.
            Assert.Contains(">" + 600m.ToString(Format) + "&nbsp;<", Html);
            Assert.Contains(">" + 50m.ToString(Format) + "&nbsp;<", Html);
            Assert.Contains("<b>" + 650m.ToString(Format) + "&nbsp;", Html);
            // Another year has no rent call.
            Assert.DoesNotContain(600m.ToString(Format), DashBoard.Rent.Aggregate.Html.ToString(2023, OwnerId, ""));

            // An adjustment of 120 on the lease, which has two tenants, counts once in the year.
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", AddRecord("TENANT", "Name1", "Durand"), "EnterDate", new DateTime(2024, 3, 1), "Main", false);
            Expense.Adjustement.Add(LeaseId, new DateTime(2024, 12, 31), new DateTime(2024, 12, 31), new DateTime(2025, 1, 10), new DateTime(2024, 3, 1), 120m, "");
            Assert.Contains(">" + 120m.ToString(Format) + "&nbsp;<", DashBoard.Expense.Aggregate.Html.ToString(2024, OwnerId, ""));
        }

        [Fact]
        public void TheRentReceiptGoesByEmailToTheTenantWithItsPdf()
        {
            using (SmtpSink Sink = new SmtpSink())
            {
                SetSmtp(Sink.Port);
                List<string> Windows;
                // .Result blocks this thread until the send completes, so the dialog and message
                // boxes it shows run their modal loops here, where the timer's ticks are
                // dispatched.
                bool Sent = RunAnsweringWindows(() => SendEmail.Rent.Receipt.Execute(RentId).Result, out Windows);

                Assert.True(Sent);
                // The sink keeps the RCPT argument from its ninth character on, so the angle
                // brackets stay part of the recorded recipient.
                Assert.Equal("<claire.martin@example.org>", Sink.Recipients.Single());
                // The DATA text stored by the sink is parsed back as a MIME message to check the
                // headers and the attachment.
                MimeKit.MimeMessage Message = MimeKit.MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(Assert.Single(Sink.Messages))));
                Assert.Equal("\"Martin Claire\" <claire.martin@example.org>", Message.To.Single().ToString());
                Assert.Contains("paul.lefebvre@example.org", Message.From.Single().ToString());
                Assert.StartsWith("Quittance de loyer", Message.Subject);
                MimeKit.MimePart Attachment = Assert.Single(Message.Attachments.OfType<MimeKit.MimePart>());
                Assert.Equal("application/pdf", Attachment.ContentType.MimeType);
                Assert.EndsWith(".pdf", Attachment.FileName);
                // The message box "Votre message à bien été envoyé.".
                Assert.Equal(new[] { "Envoyer par e-mail", "Information" }, Windows);
            }
        }

        [Fact]
        public void ATenantWithNoEmailAddressGetsNoMessageAndTheUserIsTold()
        {
            DB.Direct.SetField("TENANT", "Email1", TenantId, "");
            using (SmtpSink Sink = new SmtpSink())
            {
                SetSmtp(Sink.Port);
                List<string> Windows;
                bool Sent = RunAnsweringWindows(() => SendEmail.Rent.Receipt.Execute(RentId).Result, out Windows);

                Assert.False(Sent);
                Assert.Empty(Sink.Messages);
                // The dialog is still answered first, then the error box appears, and no DATA
                // reaches the sink.
                Assert.Equal(new[] { "Envoyer par e-mail", "Envoi par email impossible !!" }, Windows);
            }
        }

        //------------------------------------------------------------------------------------
        // Runs _Action on this thread while a timer of this thread answers each modal window:
        // the e-mail dialog is sent ("Envoyer"), a message box is closed. The captions and
        // texts of the windows answered are given back.
        private static T RunAnsweringWindows<T>(Func<T> _Action, out List<string> _Windows)
        {
            List<string> Windows = new List<string>();
            // A WinForms timer raises Tick through the message loop of the thread that created it;
            // _Action blocks this thread, so ticks arrive only while a modal window pumps
            // messages.
            using (System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer())
            {
                Timer.Interval = 200;
                Timer.Tick += delegate
                {
                    foreach (Form Window in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Modeless or hidden forms are skipped. Setting DialogResult on a modal
                        // form closes it and makes ShowDialog return that value: the e-mail dialog
                        // gets OK, any other modal window gets Cancel.
                        if (!Window.Modal || !Window.Visible) continue;
                        Windows.Add(Window.Text);
                        Window.DialogResult = Window.Text == "Envoyer par e-mail" ? DialogResult.OK : DialogResult.Cancel;
                    }
                };
                Timer.Start();
                T Result = _Action();
                Timer.Stop();
                _Windows = Windows;
                return Result;
            }
        }

        // The words drawn on the pages of a PDF, each followed by a space.
        private static string PdfText(string _FileName)
        {
            // Starting with a space means the first drawn string also has a space before it, as
            // every later one does.
            StringBuilder Text = new StringBuilder(" ");
            using (PdfDocument Document = PdfReader.Open(_FileName, PdfDocumentOpenMode.Import))
                foreach (PdfPage Page in Document.Pages) Collect(ContentReader.ReadContent(Page), Text);
            return Text.ToString();
        }

        private static void Collect(CObject _Object, StringBuilder _Text)
        {
            // The recursion walks sequences and operator operands; only CString values are
            // appended, so numbers, names and positioning operands are dropped.
            if (_Object is CString s) _Text.Append(s.Value).Append(' ');
            else if (_Object is CSequence sequence) foreach (CObject child in sequence) Collect(child, _Text);
            else if (_Object is COperator op) foreach (CObject operand in op.Operands) Collect(operand, _Text);
        }

        //------------------------------------------------------------------------------------
        // An SMTP server on 127.0.0.1 that accepts any login and keeps the messages it is given
        // with their recipients; like a real server, it refuses an empty recipient address.
        private sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free loopback port; the port actually bound is read
            /// back once the listener has started.
            /// </summary>
            private readonly TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> Recipients = new List<string>();
            public readonly int Port;

            public SmtpSink()
            {
                Listener.Start();
                Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
                // A background thread does not keep the test process alive once the tests end.
                new Thread(Run) { IsBackground = true }.Start();
            }

            private void Run()
            {
                while (true)
                {
                    TcpClient Client;
                    // Dispose stops the listener, which makes the pending AcceptTcpClient throw;
                    // the catch turns that into the end of the loop.
                    try { Client = Listener.AcceptTcpClient(); } catch (Exception) { return; }
                    // An IOException from a dropped connection ends only that client, and the
                    // client is closed either way; any other exception escapes and ends the sink
                    // thread.
                    try { Serve(Client); } catch (IOException) { } finally { Client.Close(); }
                }
            }

            private void Serve(TcpClient _Client)
            {
                NetworkStream Stream = _Client.GetStream();
                StreamReader Reader = new StreamReader(Stream, Encoding.ASCII);
                // AutoFlush sends each reply before the next command is read, and the NewLine
                // setting gives the CRLF line ends that SMTP uses.
                StreamWriter Writer = new StreamWriter(Stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                Writer.WriteLine("220 localhost ESMTP");
                List<string> To = new List<string>();
                string Line;
                while ((Line = Reader.ReadLine()) != null)
                {
                    string Command = Line.ToUpperInvariant();
                    // The first EHLO reply line uses the "250-" continuation form; the last line
                    // advertises the PLAIN and LOGIN mechanisms.
                    if (Command.StartsWith("EHLO")) { Writer.WriteLine("250-localhost"); Writer.WriteLine("250 AUTH PLAIN LOGIN"); }
                    else if (Command == "AUTH PLAIN") { Writer.WriteLine("334 "); Reader.ReadLine(); Writer.WriteLine("235 2.7.0 OK"); }
                    else if (Command.StartsWith("AUTH LOGIN")) { Writer.WriteLine("334 VXNlcm5hbWU6"); Reader.ReadLine(); Writer.WriteLine("334 UGFzc3dvcmQ6"); Reader.ReadLine(); Writer.WriteLine("235 2.7.0 OK"); }
                    else if (Command.StartsWith("AUTH")) Writer.WriteLine("235 2.7.0 OK");
                    else if (Command.StartsWith("RCPT TO:<>")) Writer.WriteLine("501 5.1.3 Bad recipient address syntax");
                    else if (Command.StartsWith("RCPT")) { To.Add(Line.Substring(8)); Writer.WriteLine("250 OK"); }
                    else if (Command == "DATA")
                    {
                        Writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder Data = new StringBuilder();
                        while ((Line = Reader.ReadLine()) != null && Line != ".") Data.AppendLine(Line);
                        // The sink thread adds a message and its recipients together under one
                        // lock.
                        lock (Messages) { Messages.Add(Data.ToString()); Recipients.AddRange(To); }
                        Writer.WriteLine("250 OK");
                    }
                    else if (Command == "QUIT") { Writer.WriteLine("221 Bye"); return; }
                    else Writer.WriteLine("250 OK");
                }
            }

            public void Dispose()
            {
                // Stopping the listener closes its socket, which ends Run's wait in
                // AcceptTcpClient.
                Listener.Stop();
            }
        }
    }
}
