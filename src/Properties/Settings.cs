/*
 * Keeps the user's settings as typed properties over the string-keyed indexer of
 * ApplicationSettingsBase, with one shared instance behind Default. Each getter casts this[name]
 * back to its declared type, and each setter stores into the same key, which must equal the
 * property name because the base class finds the setting by that name. A setting with no stored
 * user value takes its DefaultSettingValue string, converted to the property's type. Assignments
 * stay in memory until Save is called, as OptionsForm does after its OK button.
 */
namespace Vanilla.Properties {
    
    /// <summary>
    /// The user's settings: window sizes and places, splitter positions, the list font, the
    /// truncation lengths and the toolbar style. Defaults come from the forms' designers.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so its settings can be reached from more than one
        /// thread; the static field is set once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller gets this same object, so a value set through it by one form is seen by
        /// every other reader, whether saved or not.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User-scoped, so each user can store a value of their own; a first read with nothing
        /// stored turns the string "542" into the int 542.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("542")]
        public int About_Width {
            get {
                // The cast unboxes the object the base class holds; it matches because the
                // setting's type is taken from the property's declared int.
                return ((int)(this["About_Width"]));
            }
            set {
                this["About_Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("358")]
        public int About_Height {
            get {
                return ((int)(this["About_Height"]));
            }
            set {
                this["About_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int About_X {
            get {
                return ((int)(this["About_X"]));
            }
            set {
                this["About_X"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int About_Y {
            get {
                return ((int)(this["About_Y"]));
            }
            set {
                this["About_Y"] = value;
            }
        }
        
        /// <summary>
        /// The defaults are 1205 by 730 here, 542 by 358 for the About pair and 744 by 617 for the
        /// Guide pair, each converted from its string in the same way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1205")]
        public int Van_Width {
            get {
                return ((int)(this["Van_Width"]));
            }
            set {
                this["Van_Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("730")]
        public int Van_Height {
            get {
                return ((int)(this["Van_Height"]));
            }
            set {
                this["Van_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Van_X {
            get {
                return ((int)(this["Van_X"]));
            }
            set {
                this["Van_X"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Van_Y {
            get {
                return ((int)(this["Van_Y"]));
            }
            set {
                this["Van_Y"] = value;
            }
        }
        
        /// <summary>
        /// Split1 and Split2 default to 450 and 377; nothing in this class ties them to a control
        /// or keeps them in a range.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("450")]
        public int Split1 {
            get {
                return ((int)(this["Split1"]));
            }
            set {
                this["Split1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("377")]
        public int Split2 {
            get {
                return ((int)(this["Split2"]));
            }
            set {
                this["Split2"] = value;
            }
        }
        
        /// <summary>
        /// Both truncation lengths default to 0, which OptionsForm labels as no limit; its boxes
        /// take 0 to 1000 and write the chosen number back here before saving.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Default_Name_Length {
            get {
                return ((int)(this["Default_Name_Length"]));
            }
            set {
                this["Default_Name_Length"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Default_Desc_Length {
            get {
                return ((int)(this["Default_Desc_Length"]));
            }
            set {
                this["Default_Desc_Length"] = value;
            }
        }
        
        /// <summary>
        /// The Font type's converter turns the default string into Segoe UI at 9 points, which
        /// OptionsForm shows as "List font: Segoe UI, 9 pt".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9pt")]
        public global::System.Drawing.Font Default_Font {
            get {
                return ((global::System.Drawing.Font)(this["Default_Font"]));
            }
            set {
                this["Default_Font"] = value;
            }
        }
        
        /// <summary>
        /// The default string names a member of ToolStripItemDisplayStyle and is parsed to
        /// ImageAndText; a stored value reads back as that enum type.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ImageAndText")]
        public global::System.Windows.Forms.ToolStripItemDisplayStyle ToolbarState {
            get {
                return ((global::System.Windows.Forms.ToolStripItemDisplayStyle)(this["ToolbarState"]));
            }
            set {
                this["ToolbarState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("744")]
        public int Guide_Width {
            get {
                return ((int)(this["Guide_Width"]));
            }
            set {
                this["Guide_Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("617")]
        public int Guide_Height {
            get {
                return ((int)(this["Guide_Height"]));
            }
            set {
                this["Guide_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Guide_X {
            get {
                return ((int)(this["Guide_X"]));
            }
            set {
                this["Guide_X"] = value;
            }
        }
        
        /// <summary>
        /// Like the other position settings, Guide_Y has no bounds here, so any int that is set is
        /// stored and saved as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Guide_Y {
            get {
                return ((int)(this["Guide_Y"]));
            }
            set {
                this["Guide_Y"] = value;
            }
        }
    }
}
