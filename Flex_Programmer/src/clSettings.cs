/*
 * Holds three string settings and stores them through Config.Settings under the name in
 * configname. GetValues maps fields to attribute names, and back, in one fixed order. Set passes
 * every field's name and value to PutSettings. Get sends the same pairs to GetSettings and writes
 * the returned values back into the fields.
 */
using System.Collections.Generic;

namespace Flex_Programmer
{
    class clSettings
    {
        const string configname = "TransponderConfig";

        #region Declarations

        protected string szPrefix = "A";
        /// <summary>
        /// Each property setter calls Set, so one assignment stores all three values, not only the
        /// changed one.
        /// </summary>
        public string Prefix { get { return szPrefix; } set { szPrefix = value; Set(); } }

        protected string szSerialNumberLength = "6";
        public string SerialNumberLength { get { return szSerialNumberLength; } set { szSerialNumberLength = value; Set(); } }

        protected string szSerialNumber = "000001";
        public string SerialNumber { get { return szSerialNumber; } set { szSerialNumber = value; Set(); } }




        #endregion

        #region Handling

        public void Set()
        {
            Config.Settings mySettings = new Config.Settings();
            string[] sAttributes = new string[0];
            string[] sValues = new string[0];
            GetValues(ref sAttributes, ref sValues, false);
            mySettings.PutSettings(configname, sAttributes, sValues);
        }

        public void Get()
        {
            Config.Settings mySettings = new Config.Settings();
            string[] sAttributes = new string[0];
            string[] sValues = new string[0];
            GetValues(ref sAttributes, ref sValues, false);
            // The returned array is read by position and needs at least three entries, in the same
            // order as the names.
            sValues = mySettings.GetSettings(configname, sAttributes, sValues);
            GetValues(ref sAttributes, ref sValues, true);
        }

        /// <summary>
        /// With set true, both arrays come back empty after the fields are filled.
        /// </summary>
        private void GetValues(ref string[] attributes, ref string[] values, bool set)
        {
            List<string> attributesList = new List<string>();
            List<string> valuesList = new List<string>();
            int i = 0;
            if (set)
            {
                // Index order must match the else branch: 0 prefix, 1 length, 2 serial number.
                szPrefix = values[i++];
                szSerialNumberLength = values[i++];
                szSerialNumber = values[i++];
            }
            else
            {
                attributesList.Add("szPrefix");
                valuesList.Add(szPrefix);
                attributesList.Add("szSerialNumberLength");
                valuesList.Add(szSerialNumberLength);
                attributesList.Add("szSerialNumber");
                valuesList.Add(szSerialNumber);
            }

            attributes = attributesList.ToArray();
            values = valuesList.ToArray();
        }
        #endregion
    }
}
