namespace Brivonor.Bussiness.Menu
{
    /// <summary>
    /// One row of a menu file (xml/cd*.xml): id, fid (the parent's id, "0" at the top), name (the
    /// screen's class name, or a key), text, type ("0" a folder, "1" a screen, "2" a web page) and url.
    /// </summary>
    public class MenuNode
    {
        public string MenuID;
        public string FatherMenuID;
        public string MenuName;
        public string MenuText;
        public string MenuType;
        public string Url;
    }
}
