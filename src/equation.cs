/*
 * Serializable record holding text metadata, five separate oxice lists, a material list and a list
 * of picture paths. The constructor seeds four empty-string picture path entries and stamps the
 * time from the local clock. Every other list starts empty, text fields start as empty strings and
 * ID starts at -1. Each list property hands out its backing list directly, so edits through a
 * getter change this record, and a setter swaps in the new list reference wholesale.
 */
using System;
using System.Collections.Generic;

namespace objects.objects
{
    [Serializable]
    public class equation
    {
        private string m_name = "";

        public equation()
        {
            // Four placeholder slots let PicPathList[0] to [3] be indexed on a fresh instance
            // without adding first; the PicPathList setter can replace this list with one of any
            // length, so later code cannot rely on the count.
            for (int i = 0; i < 4; i++)
            {
                pic_paths.Add("");
            }
            // Local clock time, taken once here; it changes afterwards only through the Time
            // setter.
            m_time = DateTime.Now;
        }

        private List<string> pic_paths = new List<string>();

        /// <summary>
        /// Oxices and the four suffixed lists below are independent lists; nothing in this class
        /// links them or keeps their contents in step.
        /// </summary>
        public List<oxice> Oxices
        {
            get { return m_oxices; }
            set { m_oxices = value; }
        }
        private List<oxice> m_oxices = new List<oxice>();
        public List<oxice> OxiceGla
        {
            get { return m_oxices_gla; }
            set { m_oxices_gla = value; }
        }
        private List<oxice> m_oxices_gla = new List<oxice>();

        public List<oxice> OxiceBil
        {
            get { return m_oxices_bil; }
            set { m_oxices_bil = value; }
        }
        private List<oxice> m_oxices_bil = new List<oxice>();

        public List<oxice> OxiceEmp
        {
            get { return m_oxices_emp; }
            set { m_oxices_emp = value; }
        }
        private List<oxice> m_oxices_emp = new List<oxice>();

        public List<oxice> OxicePer
        {
            get { return m_oxices_per; }
            set { m_oxices_per = value; }
        }
        private List<oxice> m_oxices_per = new List<oxice>();

        private int m_id = -1;
        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public List<material> Material
        {
            get { return m_material; }
            set { m_material = value; }
        }
        private List<material> m_material = new List<material>();
        private DateTime m_time;
        public DateTime Time
        {
            get { return m_time; }
            set { m_time = value; }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        private string m_type = "";

        public string EquationType
        {
            get { return m_type; }
            set { m_type = value; }
        }
        private string m_synopsis = "";

        public string Synopsis
        {
            get { return m_synopsis; }
            set { m_synopsis = value; }
        }
        private string m_url = "";

        public string URL
        {
            get { return m_url; }
            set { m_url = value; }
        }
        private string m_caption = "";

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value; }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so edits made through it change this record.
        /// </summary>
        public List<string> PicPathList
        {
            get { return pic_paths; }
            set { pic_paths = value; }
        }
        public override string ToString()
        {
            return m_name;
        }
    }
}
