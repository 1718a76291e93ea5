/*
 * Holds per-user settings for the main window's placement and size and for printing the timetable,
 * including colours, fonts and a colour table keyed by string. Each property reads and writes the
 * ApplicationSettingsBase indexer under a key equal to its own name. When no saved value exists,
 * the DefaultSettingValue text is converted to the property's type.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;

namespace GVD_DiP
{
    /// <summary>
    /// Values set through the setters stay in memory until Save is called on the instance; Reload
    /// or Reset discard unsaved changes.
    /// </summary>
    public class NastaveniHlavni : ApplicationSettingsBase
    {
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public Int32 PoziceOknaX
        {
            // The key string must match the property name exactly, or the indexer throws
            // SettingsPropertyNotFoundException at runtime; the unboxing cast throws if the stored
            // value is not an Int32.
            get { return ((Int32)(this["PoziceOknaX"])); }
            set { this["PoziceOknaX"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public Int32 PoziceOknaY
        {
            get { return ((Int32)(this["PoziceOknaY"])); }
            set { this["PoziceOknaY"] = value; }
        }


        [UserScopedSetting()]
        [DefaultSettingValue("1000")]
        public Int32 VelikostHlavniSirka
        {
            get { return ((Int32)(this["VelikostHlavniSirka"])); }
            set { this["VelikostHlavniSirka"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("600")]
        public Int32 VelikostHlavniVyska
        {
            get { return ((Int32)(this["VelikostHlavniVyska"])); }
            set { this["VelikostHlavniVyska"] = value; }
        }


        //-----------------------------------------------
        //----------- NASTAVENI TISKU -------------------

        [UserScopedSetting()]
        [DefaultSettingValue("2")]
        public Int32 ZobrazeniTisku
        {
            // The print dialog's constructor handles the values 1, 2 and 3 by checking the radio
            // button in that position, so the default 2 checks the second one.
            get { return ((Int32)(this["ZobrazeniTisku"])); }
            set { this["ZobrazeniTisku"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public Int32 ListyOd
        {
            // Together with ListyDo's default of 24, this default of 0 equals the initial texts of
            // the print dialog's hour boxes; the dialog accepts any pair in which Od is less than
            // Do.
            get { return ((Int32)(this["ListyOd"])); }
            set { this["ListyOd"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("24")]
        public Int32 ListyDo
        {
            get { return ((Int32)(this["ListyDo"])); }
            set { this["ListyDo"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean VsechnyListy
        {
            get { return ((Boolean)(this["VsechnyListy"])); }
            set { this["VsechnyListy"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean DodrzovatVzdalenosti
        {
            get { return ((Boolean)(this["DodrzovatVzdalenosti"])); }
            set { this["DodrzovatVzdalenosti"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public Boolean CislaVlaku
        {
            get { return ((Boolean)(this["CislaVlaku"])); }
            set { this["CislaVlaku"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean ZobrazitCasy
        {
            get { return ((Boolean)(this["ZobrazitCasy"])); }
            set { this["ZobrazitCasy"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean PrekryvatDny
        {
            get { return ((Boolean)(this["PrekryvatDny"])); }
            set { this["PrekryvatDny"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("680")]
        public Int32 ZobrazenaSirka
        {
            get { return ((Int32)(this["ZobrazenaSirka"])); }
            set { this["ZobrazenaSirka"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("372")]
        public Int32 ZobrazenaVyska
        {
            get { return ((Int32)(this["ZobrazenaVyska"])); }
            set { this["ZobrazenaVyska"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("7")]
        public Int32 PomerZvetseni
        {
            get { return ((Int32)(this["PomerZvetseni"])); }
            set { this["PomerZvetseni"] = value; }
        }


        [UserScopedSetting()]
        [DefaultSettingValue("black")]
        public Color BarvaRamecku
        {
            // Default texts such as black and brown are turned into a Color by the Color type
            // converter, which accepts known colour names.
            get { return ((Color)(this["BarvaRamecku"])); }
            set { this["BarvaRamecku"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("brown")]
        public Color BarvaMrizky
        {
            get { return ((Color)(this["BarvaMrizky"])); }
            set { this["BarvaMrizky"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("black")]
        public Color BarvaPismaStanice
        {
            get { return ((Color)(this["BarvaPismaStanice"])); }
            set { this["BarvaPismaStanice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("10")]
        public Int32 SirkaRamecku
        {
            get { return ((Int32)(this["SirkaRamecku"])); }
            set { this["SirkaRamecku"] = value; }
        }


        [UserScopedSetting()]
        [DefaultSettingValue("150")]
        public Int32 SirkaRameckuStanice
        {
            get { return ((Int32)(this["SirkaRameckuStanice"])); }
            set { this["SirkaRameckuStanice"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("30")]
        public Int32 SirkaRameckuCas
        {
            get { return ((Int32)(this["SirkaRameckuCas"])); }
            set { this["SirkaRameckuCas"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("25")]
        public Int32 DefaultVzdalenotStanic
        {
            // The key keeps the property name's spelling, so renaming the property also means
            // renaming the key; otherwise values saved under the old key are no longer read.
            get { return ((Int32)(this["DefaultVzdalenotStanic"])); }
            set { this["DefaultVzdalenotStanic"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Microsoft Sans Serif, 8pt")]
        public Font FontPismaStanice
        {
            // The default text gives the font family and point size and is converted into a Font
            // object when nothing has been saved yet.
            get { return ((Font)(this["FontPismaStanice"])); }
            set { this["FontPismaStanice"] = value; }
        }

        /// <summary>
        /// This setting is stored binary-serialized because XML serialization does not handle
        /// dictionary types. With a null default, the getter returns null until a dictionary is
        /// assigned, so readers must check for null before use.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public SortedDictionary<String, Color> PoleBarevDruhy
        {
            get { return ((SortedDictionary<String, Color>)(this["PoleBarevDruhy"])); }
            // The getter returns the stored reference, so entries added to the returned dictionary
            // change the stored instance itself.
            set { this["PoleBarevDruhy"] = value; }
        }
    }
}
