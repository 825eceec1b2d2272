/*
 * Holds one filament's name, price and weight; ToString returns the name, which is the text a
 * ComboBox shows for each item.
 */
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    public class FilamentPrice
    {
        public string name;
        public double price;
        public double weight;
        public override string ToString()
        {
            return name;
        }
    }

}
