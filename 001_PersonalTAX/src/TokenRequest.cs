/*
 * Carries an ID token and a refresh token together, set through the constructor as public fields.
 */
namespace Personal_TAX
{
    public class TokenRequest
    {
        public string id_token;
        public string refresh_token;


        public TokenRequest(string _id_token, string _refresh_token)
        {
            id_token = _id_token;
            refresh_token = _refresh_token;
        }

    }
}
