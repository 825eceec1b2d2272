using RepetierHostExtender.utils;

namespace RepetierServerConnector
{
    /// <summary>
    /// A group of stored models. "#" is the server's default group, "*" stands for all groups in the
    /// filter.
    /// </summary>
    public class RSGCodeGroup
    {
        public string id;

        public RSGCodeGroup(string id)
        {
            this.id = id;
        }

        public string Name
        {
            get
            {
                if (id == "*") return Trans.T("L_ALL_GROUPS");
                if (id == "#") return Trans.T("L_DEFAULT_GROUP");
                return id;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
