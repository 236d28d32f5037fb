/*
 * Carries just the account, as the payload of account-only requests.
 */
namespace BaseDll.Mode.User
{
    public class UserBean
    {
        public string Account { get; set; }
    }
}
