/*
 * Holds plain data about one file and its containing folder: names, paths, extension and a 64-bit
 * size in Wielkosc.
 */
using Sekretariat.Base.DataBase;
using System;

namespace Sekretariat.Archiwum
{
    public class PlikiDoImportu
    {
        public String NazwaFolderu { get; set; }
        public String SciezkaFolderu { get; set; }
        public String NazwaPliku { get; set; }
        public String SciezkaPliku { get; set; }
        public String RozszerzeniePliku { get; set; }
        public Int64 Wielkosc { get; set; }
    }
}
