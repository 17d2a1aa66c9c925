/*
 * Holds one serializable hot key binding: the modifiers stored both as KeyModifiers and as a Keys
 * value, the main key, a text tag and the command to run. The Description and Category attributes
 * supply the text and grouping that a property grid shows for KeyModifier, Key and Cmd.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace M_Model
{
    [Serializable]
    public class M_HotKey
    {
        /// <summary>
        /// Nothing here keeps this field in step with realKeyModifier, so callers must set both.
        /// </summary>
        KeyModifiers keyModifier;
        Keys realKeyModifier;
        Keys key;
        string tag;
        EnumCommand cmd;

        /// <summary>
        /// 辅助按键，多辅助键写法  Alt, Ctrl
        /// </summary>
        [Description("辅助按键，多辅助键写法  Alt, Ctrl")]
        [Category("Skin")]
        public KeyModifiers KeyModifier
        {
            get { return keyModifier; }
            set { keyModifier = value; }
        }
        /// <summary>
        /// 辅助按键，多辅助键写法  Alt, Ctrl
        /// </summary>
        public Keys RealKeyModifier
        {
            get { return realKeyModifier; }
            set { realKeyModifier = value; }
        }
        /// <summary>
        /// 按键，必须填写按键，请勿添加修饰键，修饰键在辅助键 KeyModifier 属性那边设置
        /// </summary>
        [Description("按键，必须填写按键，请勿添加修饰键，修饰键在辅助键 KeyModifier 属性那边设置")]
        [Category("Skin")]
        public Keys Key
        {
            get { return key; }
            set { key = value; }
        }
        public string Tag
        {
            set { tag = value; }
            get { return tag; }
        }
        /// <summary>
        /// DefaultValue only tells designers the default; cmd still starts at the enum's zero
        /// value.
        /// </summary>
        [Description("按钮菜单应执行的命令枚举")]
        [DefaultValue(EnumCommand.None)]
        [Category("dorsania")]
        public EnumCommand Cmd
        {
            get { return cmd; }
            set { cmd = value; }
        }
        public M_HotKey()
        {
            // Tag starts empty rather than null, while the other fields keep their type defaults.
            tag = "";
        }
    }
}
