// Stand-in for Prime31's result of a Facebook "me" request: the signed-in user's id and name.
namespace Prime31
{
    public class FacebookMeResult
    {
        public string id;
        public string name;

        public override string ToString()
        {
            return "id: " + id + ", name: " + name;
        }
    }
}
