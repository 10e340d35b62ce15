namespace TelreRio
{
    public class Export
    {
    }


    public class Import
    {
    }
}
