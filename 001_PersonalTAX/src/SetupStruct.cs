namespace Personal_TAX
{
    /// <summary>
    /// One report option or column of a report setup (read from the report setup tables): its
    /// node and parent in the options tree, caption, data column and type, default and selected
    /// values, validation, width, order and group.
    /// </summary>
    public struct SetupStruct
    {
        public string strNode;
        public string strParent;
        public string strCaption;
        public string strPrompt;
        public string strType;
        public string strColumn;
        public string strColumnType;
        public string strDefault;
        public string strSelected;
        public string strOptions;
        public string strValidation;
        public string strShowControl;
        public int intTag;
        public int intOrder;
        public int intCurrentOrder;
        public int intWidth;
        public int intGroup;
    }
}
