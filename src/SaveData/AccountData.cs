/*
 * Email, password and token of an account, round-tripped whole by the tests.
 */
namespace SaveData
{
    public class AccountData
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
    }
}
