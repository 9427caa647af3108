/*
 * Runs a console program that takes a file path as its first argument. If a file exists there, the
 * program reads it back as a saved recipe. Otherwise Compose builds a sample recipe, and the same
 * binary formatter writes it to that path. Either way, the program then prints the recipe, its
 * pictures, its materials and each material's oxides, so a second run with the same path shows
 * what the first run saved.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using objects.objects;

namespace recipe
{
    /// <summary>
    /// Loads the recipe saved at the given path, or composes one and saves it there, then prints it.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            equation recipe;
            if (File.Exists(args[0]))
            {
                using (FileStream stream = File.OpenRead(args[0]))
                {
                    // The cast succeeds only when the file holds an equation written by this same
                    // formatter.
                    recipe = (equation)formatter.Deserialize(stream);
                }
                Console.WriteLine("Loaded from " + args[0]);
            }
            else
            {
                recipe = Compose();
                using (FileStream stream = File.Create(args[0]))
                {
                    formatter.Serialize(stream, recipe);
                }
                Console.WriteLine("Saved to " + args[0]);
            }

            // String concatenation calls the recipe's ToString, which the tests show returns its
            // Name.
            Console.WriteLine("Recipe: " + recipe + " (" + recipe.EquationType + ") - " + recipe.Synopsis);
            Console.WriteLine("Caption: " + recipe.Caption + ", URL: " + recipe.URL);
            Console.WriteLine("Created: " + recipe.Time.ToString("o"));
            for (int i = 0; i < recipe.PicPathList.Count; i++)
            {
                Console.WriteLine("Picture " + i + ": " + recipe.PicPathList[i]);
            }
            foreach (material m in recipe.Material)
            {
                Console.WriteLine("Material " + m + ": amount " + m.Num + ", LOI " + m.LOI + ", price " + m.Price);
                foreach (oxice o in m.Oxices)
                {
                    Console.WriteLine("  " + o + ": " + o.OxiceType + ", " + o.OxiceSiAl + ", eutexia " + o.Eutexia
                        + ", amount " + o.Num + ", weight " + o.MolecularWeight + ", expansion " + o.ExpandCoefficient
                        + ", tensile " + o.TensileForce + ", temperature " + o.TemperatureCoefficient);
                }
            }
        }

        static equation Compose()
        {
            equation recipe = new equation();
            recipe.Name = "Celadon";
            recipe.EquationType = "glaze";
            recipe.Synopsis = "pale green at cone 10";
            recipe.Caption = "Celadon test tile";
            recipe.URL = "recipes/celadon.html";
            // PicPathList starts as four empty strings, so index 0 already exists and the other
            // three stay empty.
            recipe.PicPathList[0] = "celadon.jpg";

            // OxiceSiAl is left unset here, as OxiceType is on silica below, so those keep their
            // none defaults.
            oxice potash = new oxice { Name = "K2O", OxiceType = Buildup.RO, Eutexia = Eutexia.Y, Num = 0.2, MolecularWeight = 94.2, ExpandCoefficient = 0.0283 };
            oxice silica = new oxice { Name = "SiO2", OxiceSiAl = SiAl.molecule, Eutexia = Eutexia.N, Num = 3.5, MolecularWeight = 60.08, ExpandCoefficient = 0.0005 };
            // Clone gives a separate copy, so setting its Num to 1 leaves silica at 3.5 inside the
            // feldspar.
            oxice quartzSilica = silica.Clone();
            quartzSilica.Num = 1;
            // The collection initializer adds to the Oxices list the new material already holds,
            // rather than assigning a new list.
            recipe.Material.Add(new material { Name = "Potash feldspar", Num = 40, Price = 1.2, Oxices = { potash, silica } });
            recipe.Material.Add(new material { Name = "Quartz", Num = 30, Price = 0.5, Oxices = { quartzSilica } });
            return recipe;
        }
    }
}
