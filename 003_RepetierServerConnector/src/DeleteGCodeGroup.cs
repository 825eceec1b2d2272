namespace RepetierServerConnector
{
    /// <summary>
    /// Asks how a group is deleted (joined with issue 9).
    /// </summary>
    public class DeleteGCodeGroup
    {
        public static void Delete(string group) { }
    }
}
