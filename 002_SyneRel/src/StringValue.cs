/*
 * An attribute that keeps one string given to its constructor and exposes it read-only through
 * Value.
 */
using System;


namespace SyneRel
{
    public class StringValue : System.Attribute
    {
        private string _value;

        public StringValue(string value)
        {
            _value = value;
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }
    }
}
