namespace Brivonor.Entity.Model.Users
{
    /// <summary>
    /// One function of the client that the user centre switches on or off (an as_re_gnlb row of bussid 10017).
    /// Open_Style: 1 in the browser, 2 in a tab, 3 in a window.
    /// </summary>
    public class Function
    {
        public string Function_id;
        public string Function_Name;
        public string Function_url;
        public string Is_enable;
        public string Open_Style;
    }
}
