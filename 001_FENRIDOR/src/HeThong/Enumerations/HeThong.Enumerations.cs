/*
 * Declares clsEnumerations with one nested enum, DataTypeSearch, whose two members are Int and
 * String.
 */
using System;

namespace HeThong.Enumerations
{
    public class clsEnumerations
    {
        public clsEnumerations()
        {

        }

        public enum DataTypeSearch
        {
            Int,
            String
        }
    }
}
