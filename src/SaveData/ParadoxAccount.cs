/*
 * Account record held by a General profile: id, email, password hash, token and two flags.
 */
namespace SaveData
{
    public class ParadoxAccount
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public string PasswordHash { get; set; }
        public string Token { get; set; }
        public bool OptOut { get; set; }
        public bool AccountSet { get; set; }
    }
}
