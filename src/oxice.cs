/*
 * Defines three serializable enums, each ending with a none-style member used as a default, and a
 * serializable oxice record with a name, ID, Num, four numeric coefficients and enum-typed
 * category fields. A new instance starts with an empty name, ID -1, zeros and the none members.
 * Clone builds a fresh instance and copies every property across.
 */
using System;

namespace objects.objects
{
    [Serializable]
    public enum Buildup
    {
        RO = 0,
        R2O3 = 1,
        /// <summary>
        /// Given no explicit value, none takes the next number after R2O3, which is 2.
        /// </summary>
        none
    }
    [Serializable]
    public enum SiAl
    {
        /// <summary>
        /// Only molecule is numbered explicitly; denominator becomes 1 and none becomes 2.
        /// </summary>
        molecule = 0, denominator, none
    }
    [Serializable]
    public enum Eutexia
    {
        Y = 0,
        N = 1,
        /// <summary>
        /// None follows N and so takes the value 2.
        /// </summary>
        None
    }
    [Serializable]
    public class oxice
    {
        private string m_name = "";
        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public double Num
        {
            get { return m_num; }
            set { m_num = value; }
        }
        public Buildup OxiceType
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public SiAl OxiceSiAl
        {
            get { return m_sial; }
            set { m_sial = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public double MolecularWeight
        {
            get { return molecular_weight; }
            set { molecular_weight = value; }
        }
        public double ExpandCoefficient
        {
            get { return expand_coefficient; }
            set { expand_coefficient = value; }
        }
        public double TensileForce
        {
            get { return tensile_force; }
            set { tensile_force = value; }
        }

        public double TemperatureCoefficient
        {
            get { return temperature_coefficient; }
            set { temperature_coefficient = value; }
        }

        private Eutexia is_eutexia = Eutexia.None;

        /// <summary>
        /// The property shares its enum type's name; C# still resolves Eutexia.None to the enum
        /// member.
        /// </summary>
        public Eutexia Eutexia
        {
            get { return is_eutexia; }
            set { is_eutexia = value; }
        }
        private SiAl m_sial = SiAl.none;
        private Buildup m_type = Buildup.none;

        private int m_id = -1;


        private double molecular_weight = 0;
        private double expand_coefficient = 0;
        private double tensile_force = 0;
        private double temperature_coefficient = 0;
        public oxice()
        { }


        private double m_num = 0;
        public override string ToString()
        {
            return m_name;
        }

        /// <summary>
        /// Every field is a value type or an immutable string, so this member-wise copy shares no
        /// mutable state with the original, and edits to either one leave the other unchanged.
        /// </summary>
        public oxice Clone()
        {
            oxice c = new oxice();
            c.ID = ID;
            c.ExpandCoefficient = ExpandCoefficient;
            c.Eutexia = this.Eutexia;
            c.MolecularWeight = MolecularWeight;
            c.Name = Name;
            c.Num = Num;
            c.OxiceSiAl = OxiceSiAl;
            c.OxiceType = OxiceType;
            c.TemperatureCoefficient = TemperatureCoefficient;
            c.TensileForce = TensileForce;
            return c;
        }
    }
}
