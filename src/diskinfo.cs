/*
 * Serializable holders that pair a name with one serial number, or a user name with a list of
 * serial numbers; each converts to text as its name.
 */
using System;
using System.Collections.Generic;

namespace objects.objects
{
    [Serializable]
    public class diskinfo
    {
        public string Name;
        public string SerialNumber;
        public override string ToString()
        {
            return Name;
        }
    }
    [Serializable]
    public class diskinfoList
    {
        public string UserName;
        public List<string> SerialNumberList;
        public override string ToString()
        {
            return UserName;
        }
    }
}
