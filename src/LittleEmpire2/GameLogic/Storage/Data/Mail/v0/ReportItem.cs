namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    /// <summary>
    /// One battle report of the mail box; the report frame only passes it to its wrapper.
    /// </summary>
    public class ReportItem
    {
    }
}
