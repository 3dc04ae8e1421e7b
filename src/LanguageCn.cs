/*
 * Holds one text entry: an integer ID paired with its string value.
 */
using System;

namespace HanMoSaveDataEdit
{
    class LanguageCn
    {
        public int Array { get; set; }
        public int ID { get; set; }
        public string value { get; set; }
    }
}
