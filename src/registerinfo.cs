/*
 * Serializable registration record: a user name, a list of serial-number strings that starts
 * empty, and a free-form time string.
 */
using System;
using System.Collections.Generic;

namespace objects.objects
{
    [Serializable]
    public class registerinfo
    {
        //用户名
        private string m_name;
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        //序列号
        public List<string> UserDriveInfo = new List<string>();

        //一个时间标记
        public string time;
    }
}
