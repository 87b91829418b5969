/*
 * Pairs a value with display text: ToString shows the text, while Equals and GetHashCode use the
 * value alone, so items that share a value but not their text are equal and hash alike.
 */
using System;

namespace ZalviBex.InkSet{
    class ListItem {
            public string Value
            {
                get
                {
                    return m_sValue;
                }
            }
            public string Text
            {
                get
                {
                    return m_sText;
                }
            }
            private string m_sValue = string.Empty;
            private string m_sText = string.Empty;

            public ListItem(string value, string text)
            {
                m_sValue = value;
                m_sText = text;
            }
            public override string ToString()
            {
                return m_sText;
            }
            public override bool Equals(object obj)
            {
                // Needs the exact same runtime type, so an instance of a derived class never
                // equals a plain ListItem.
                if (GetType().Equals(obj.GetType()))
                {
                    ListItem li = (ListItem)obj;
                    return m_sValue.Equals(li.Value);
                }
                return false;
            }
            public override int GetHashCode()
            {
                return m_sValue.GetHashCode();
            }
    }
}
