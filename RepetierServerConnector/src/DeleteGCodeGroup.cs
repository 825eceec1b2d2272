using Newtonsoft.Json.Linq;
using RepetierHostExtender.utils;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// Deletes a group of stored models after asking whether its models go with it (Yes) or move
    /// to the default group (No); Cancel keeps the group.
    /// </summary>
    public class DeleteGCodeGroup
    {
        public static void Delete(string group)
        {
            DialogResult r = MessageBox.Show(Trans.T1("L_DELETE_GROUP_MODELS_TOO", group), Trans.T("L_DELETE_GROUP") + " " + group,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (r == DialogResult.Cancel) return;
            JObject o = new JObject();
            o["groupName"] = group;
            o["delFiles"] = r == DialogResult.Yes;
            RepetierServerConnector.connector.SendRequest("delModelGroup", o);
        }
    }
}
