using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// The coefficient banks: the selected bank type and, for each bank, its rates keyed by rate
    /// ("48", ...) with the bank's navigation rate under "mainRate".
    /// </summary>
    public class BankSet
    {
        public string bankSelected = SCSGUIConstants.ManualBank1;
        public Dictionary<string, string> bank1RateMap = new Dictionary<string, string>();
        public Dictionary<string, string> bank2RateMap = new Dictionary<string, string>();
        public Dictionary<string, string> bank3RateMap = new Dictionary<string, string>();

        public void clearAll()
        {
            bank1RateMap.Clear();
            bank2RateMap.Clear();
            bank3RateMap.Clear();
        }
    }
}
