/*
 * Holds one row of general configuration as settable properties, mostly integers with a few
 * strings. It has no logic: every property keeps its type default, 0 for int and null for string,
 * until something assigns it. Surname, Name, Word and the Description fields are integers rather
 * than text, unlike General_Name, so they carry numbers rather than ready-to-show strings.
 */
using System;

namespace HanMoSaveDataEdit
{
    class ConfigGeneral
    {
        public int Array { get; set; }
        public int ID { get; set; }
        public string General_Name { get; set; }
        public int Surname { get; set; }
        public int Name { get; set; }
        public int Word { get; set; }
        public int Sex { get; set; }
        public int Ethnic { get; set; }
        public int Character { get; set; }
        public int Birth { get; set; }
        public int Death { get; set; }
        public int Debut { get; set; }
        public int Icon { get; set; }
        public string SoloRes { get; set; }
        public int Sound { get; set; }
        public int Description0 { get; set; }
        public int Description1 { get; set; }
        public int Description2 { get; set; }
        public int OfficialType { get; set; }
        public int OfficialLevel { get; set; }
        public int Father { get; set; }
        public int Mother { get; set; }
        /// <summary>
        /// Children is one string although Father and Mother are single ints, so several children,
        /// if any, sit unparsed in one value.
        /// </summary>
        public string Children { get; set; }
        public int Ancestors { get; set; }
        public int MainWeapon { get; set; }
        public int SecondaryWeapon { get; set; }
        public int MainWeaponItemType { get; set; }
        public int SoloType { get; set; }
        /// <summary>
        /// Kept under its lower-case name; like SoloRes it is a string, so nothing checks its
        /// format here.
        /// </summary>
        public string specialattributes { get; set; }
        /// <summary>
        /// I0 through AC26 are plain ints with no range checks; any value, negatives included, is
        /// accepted.
        /// </summary>
        public int I0 { get; set; }
        public int I1 { get; set; }
        public int I2 { get; set; }
        public int Identity { get; set; }
        public int Career { get; set; }
        public int In0 { get; set; }
        public int In1 { get; set; }
        public int In2 { get; set; }
        public int In3 { get; set; }
        public int In4 { get; set; }
        public int In5 { get; set; }
        public int In6 { get; set; }
        public int In7 { get; set; }
        public int In8 { get; set; }
        public int R0 { get; set; }
        public int R1 { get; set; }
        public int R2 { get; set; }
        public int R3 { get; set; }
        public int R4 { get; set; }
        public int R5 { get; set; }
        public int R6 { get; set; }
        public int AC0 { get; set; }
        public int AC1 { get; set; }
        public int AC2 { get; set; }
        public int AC3 { get; set; }
        public int AC4 { get; set; }
        public int AC5 { get; set; }
        public int AC6 { get; set; }
        public int AC7 { get; set; }
        public int AC8 { get; set; }
        public int AC9 { get; set; }
        public int AC10 { get; set; }
        public int AC11 { get; set; }
        public int AC12 { get; set; }
        public int AC13 { get; set; }
        public int AC14 { get; set; }
        public int AC15 { get; set; }
        public int AC16 { get; set; }
        public int AC17 { get; set; }
        public int AC18 { get; set; }
        public int AC19 { get; set; }
        public int AC20 { get; set; }
        public int AC21 { get; set; }
        public int AC22 { get; set; }
        public int AC23 { get; set; }
        public int AC24 { get; set; }
        public int AC25 { get; set; }
        public int AC26 { get; set; }
    }
}
