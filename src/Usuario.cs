namespace RM
{
    /// <summary>
    /// The logged-in user. Both fields already hold XML elements, such as &lt;Usuario&gt;name&lt;/Usuario&gt;.
    /// </summary>
    public class Usuario
    {
        public string username = string.Empty;
        public string pass = string.Empty;
    }
}
