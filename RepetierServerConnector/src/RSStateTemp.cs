/*
 * Copies a temperature entry's output value and its read and set temperatures from a JSON object
 * into private fields.
 */
using Newtonsoft.Json.Linq;

namespace RepetierServerConnector
{
    public class RSStateTemp
    {
        private int output;
        private float tempRead;
        private float tempSet;

        public void ParseJSON(JObject obj)
        {
            output =  (int) obj["output"];
            tempRead = (float) obj["tempRead"];
            tempSet = (float)obj["tempSet"];
        }

    }
}
