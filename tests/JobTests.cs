/*
 * Checks the data classes in objects.objects: the defaults of recipes, materials and oxides, the
 * lists they keep, oxide cloning, and that each type survives a BinaryFormatter round trip with
 * every value intact. RoundTrip serializes into memory and reads the result back. AssertSameValues
 * then walks that result recursively, so nested materials, oxides and arrays are compared by value
 * rather than by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using objects.objects;
using Xunit;

namespace tests
{
    public class JobTests
    {
        static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinds the stream so that Deserialize reads from the start of what was just
                // written instead of from its end.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        // Compares recipes, materials and oxides property by property, lists item by item.
        static void AssertSameValues(object expected, object actual)
        {
            // Lists are tested first, so arrays such as PicPathList and lists of materials or
            // oxides are compared by count and then element by element. The three data types are
            // compared through each public property in turn, and anything else, such as strings,
            // numbers, enums and times, goes to Assert.Equal.
            if (expected is IList list)
            {
                Assert.Equal(list.Count, ((IList)actual).Count);
                for (int i = 0; i < list.Count; i++)
                    AssertSameValues(list[i], ((IList)actual)[i]);
            }
            else if (expected is equation || expected is material || expected is oxice)
                foreach (var property in expected.GetType().GetProperties())
                    AssertSameValues(property.GetValue(expected), property.GetValue(actual));
            else
                Assert.Equal(expected, actual);
        }

        /// <summary>
        /// Fixes ID at 7 and the four physical values, so callers vary only the name, the three
        /// enums and the amount.
        /// </summary>
        static oxice Oxide(string name, Buildup buildup, SiAl sial, Eutexia eutexia, double num)
        {
            return new oxice
            {
                ID = 7, Name = name, OxiceType = buildup, OxiceSiAl = sial, Eutexia = eutexia, Num = num,
                MolecularWeight = 60.08, ExpandCoefficient = 0.035, TensileForce = 0.09, TemperatureCoefficient = 1.5
            };
        }

        [Fact]
        public void Recipe_starts_empty_and_shares_the_lists_it_is_given()
        {
            // Taken before construction, so the recipe's creation Time must fall between this
            // value and the moment of the check.
            DateTime before = DateTime.Now;
            var recipe = new equation();
            Assert.Equal(new[] { "", "", "", "" }, recipe.PicPathList);
            Assert.Equal(-1, recipe.ID);
            Assert.Equal("", recipe.Name + recipe.EquationType + recipe.Synopsis + recipe.URL + recipe.Caption);
            Assert.InRange(recipe.Time, before, DateTime.Now);
            var lists = new[] { recipe.Oxices, recipe.OxiceGla, recipe.OxiceBil, recipe.OxiceEmp, recipe.OxicePer };
            // List does not override equality, so the set counts instances: a count of five means
            // no two of the oxide lists are the same object.
            Assert.Equal(5, new HashSet<List<oxice>>(lists).Count);

            var mine = new List<oxice>();
            // Setters keep the caller's instance rather than copying it, which the Assert.Same
            // calls below check.
            recipe.OxicePer = mine;
            var materials = new List<material>();
            recipe.Material = materials;
            Assert.Same(mine, recipe.OxicePer);
            Assert.Same(materials, recipe.Material);
            recipe.Name = "Celadon";
            Assert.Equal("Celadon", recipe.ToString());
        }

        [Fact]
        public void Material_keeps_its_values_and_the_callers_oxide_list()
        {
            var feldspar = new material { Name = "Feldspar" };
            Assert.Equal(-1, feldspar.ID);
            var oxides = new List<oxice>();
            feldspar.Oxices = oxides;
            Assert.Same(oxides, feldspar.Oxices);
            Assert.Equal("Feldspar", feldspar.ToString());
        }

        [Fact]
        public void Oxide_defaults_are_unset_and_clone_is_an_independent_full_copy()
        {
            var blank = new oxice();
            // A new oxide starts with each enum at its none member and ID at -1.
            Assert.Equal(new object[] { Buildup.none, SiAl.none, Eutexia.None, -1 }, new object[] { blank.OxiceType, blank.OxiceSiAl, blank.Eutexia, blank.ID });
            Assert.Equal(0, blank.Num + blank.MolecularWeight + blank.ExpandCoefficient + blank.TensileForce + blank.TemperatureCoefficient);

            var silica = Oxide("SiO2", Buildup.R2O3, SiAl.denominator, Eutexia.N, 3.2);
            var copy = silica.Clone();
            Assert.NotSame(silica, copy);
            AssertSameValues(silica, copy);
            // Changing the copy afterwards and then checking the original shows that the clone
            // shares no state with it.
            copy.Name = "Al2O3";
            copy.Num = 0.3;
            Assert.Equal("SiO2", silica.ToString());
            Assert.Equal(3.2, silica.Num);
        }

        [Fact]
        public void Saved_recipe_loads_with_every_value_time_and_enum_number()
        {
            var recipe = new equation { Name = "Tenmoku", ID = 3, EquationType = "glaze", Synopsis = "iron", URL = "u", Caption = "c" };
            recipe.PicPathList[2] = "tenmoku.png";
            var flux = Oxide("CaO", Buildup.RO, SiAl.molecule, Eutexia.Y, 0.6);
            var silica = Oxide("SiO2", Buildup.R2O3, SiAl.denominator, Eutexia.N, 3.2);
            // flux is added here and again to recipe.Oxices, so the same oxide object appears in
            // two places of the saved graph.
            recipe.Material.Add(new material { Name = "Whiting", ID = 1, LOI = 44, Price = 1, Num = 20, MaterialType = "flux", Oxices = { flux } });
            // A blank oxice checks that unset defaults, such as the none enums and the -1 ID, also
            // survive saving.
            recipe.Material.Add(new material { Name = "Silica", ID = 2, Num = 30, Oxices = { silica, new oxice() } });
            recipe.Oxices.Add(flux);
            recipe.OxiceGla.Add(silica);

            AssertSameValues(recipe, RoundTrip(recipe));
            // Pins the number behind each enum member, since a saved file holds those numbers and
            // reordering the members would change what existing files load as.
            Assert.Equal(new[] { 0, 1, 2, 0, 1, 2, 0, 1, 2 }, new[] { (int)Buildup.RO, (int)Buildup.R2O3, (int)Buildup.none,
                (int)SiAl.molecule, (int)SiAl.denominator, (int)SiAl.none, (int)Eutexia.Y, (int)Eutexia.N, (int)Eutexia.None });
        }

        [Fact]
        public void Registration_records_save_load_and_show_their_names()
        {
            var disk = RoundTrip(new diskinfo { Name = "C:", SerialNumber = "1234-ABCD" });
            Assert.Equal("1234-ABCD", disk.SerialNumber);
            Assert.Equal("C:", disk.ToString());

            // SerialNumberList has no default list, unlike the recipe lists and registerinfo's
            // UserDriveInfo.
            Assert.Null(new diskinfoList().SerialNumberList);
            var list = RoundTrip(new diskinfoList { UserName = "potter", SerialNumberList = new List<string> { "1234-ABCD", "5678" } });
            Assert.Equal(new[] { "1234-ABCD", "5678" }, list.SerialNumberList);
            // diskinfoList uses its UserName as its string form, as diskinfo does with Name.
            Assert.Equal("potter", list.ToString());

            var register = new registerinfo { Name = "potter", time = "2026-12-13" };
            register.UserDriveInfo.Add("1234-ABCD");
            var loaded = RoundTrip(register);
            Assert.Equal(new object[] { "potter", "2026-12-13", "1234-ABCD" }, new object[] { loaded.Name, loaded.time, loaded.UserDriveInfo[0] });
        }
    }
}
