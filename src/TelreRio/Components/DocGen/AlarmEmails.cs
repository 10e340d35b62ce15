// TelreRio.Components.DocGen.AlarmEmails: the alarm e-mails of the document generation, imported
// by the lease window (EnterLease.cs); no member of it is called there yet.
namespace TelreRio.Components.DocGen
{
    public class AlarmEmails
    {
    }
}
