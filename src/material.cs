/*
 * Serializable record for one material: a name, a type string, three numbers (LOI, Price, Num)
 * that start at zero, an oxice list that starts empty and an ID that starts at -1. Every property
 * passes straight through to its backing field with no checks, and converting to text yields the
 * name.
 */
using System;
using System.Collections.Generic;

namespace objects.objects
{
    [Serializable]
    public class material
    {
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        private double m_LOI = 0;
        private double m_price = 0;

        private double m_num = 0;

        public material()
        {
        }


        private string m_name = "";

        public double LOI
        {
            get { return m_LOI; }
            set { m_LOI = value; }
        }

        public double Price
        {
            get { return m_price; }
            set { m_price = value; }
        }

        public double Num
        {
            get { return m_num; }
            set { m_num = value; }
        }

        /// <summary>
        /// Assigning shares the given list and its oxice objects; nothing is copied, so later
        /// changes to those entries show here too.
        /// </summary>
        public List<oxice> Oxices
        {
            get { return m_oxice; }
            set { m_oxice = value; }
        }
        private List<oxice> m_oxice = new List<oxice>();

        private string m_type = "";

        public string MaterialType
        {
            get { return m_type; }
            set { m_type = value; }
        }
        private int m_id = -1;
        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public override string ToString()
        {
            return m_name;
        }
    }
}
