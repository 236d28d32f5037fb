namespace BaseDll.Mode.User
{
    /// <summary>
    /// One entry of an account's address book.
    /// </summary>
    public class ContactBean
    {
        public string Name { get; set; }
        public string Mobile { get; set; }
    }
}
