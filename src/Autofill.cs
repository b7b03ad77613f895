/*
 * Resolves a key code to a fixed record holding a numeric code and a name, using a table built in
 * memory when each instance is created.
 */
using System.Collections.Generic;

namespace CustomCodeSamples
{
    public class Autofill
    {
        /// <summary>
        /// Each value is a two-element array, holding the numeric code first and the name second.
        /// </summary>
        private Dictionary<string, string[]> _sampleDictionary = new Dictionary<string, string[]>()
            {
                { "123ABC",new string[] { "253642", "Tech Type Interfaces" } },
                { "234BCD",new string[] { "905767", "Paper Scan, LLC" } },
                { "345CDE",new string[] { "766093", "One Source Inc" } },
                { "512EFG",new string[] { "976903", "Document Giant" } },
                { "135ACE",new string[] { "949752", "Dictated Records Storage" } },
                { "343CDC",new string[] { "937576", "Supplies Direct, LLC" } },
                { "454DED",new string[] { "387694", "Maine Dept of Commerce" } },
                { "451DEF",new string[] { "489765", "Fire Fly Co" } },
                { "232BCB",new string[] { "293767", "Lowgarden & Powers" } }
            };
        public string[] SampleLookup(string keyValue1, string keyValue2, string keyValue3)
        {
            // Matching uses the default ordinal string comparer, so "123abc" does not match
            // "123ABC"; a null key throws ArgumentNullException.
            if (_sampleDictionary.ContainsKey(keyValue1))
            {
                // The stored array itself is returned, so a caller that changes it alters later
                // lookups on this instance.
                return _sampleDictionary[keyValue1];
            }
            else
            {
                return null;
            }
        }
    }
}
