/*
 * Holds display text and a typed value, and ToString returns just the text, as ComboboxItem does.
 */
namespace RM
{
    public class Combybox<T>
    {
        public string DisplayMember = "";
        public T ValueMember = default(T);
        public override string ToString()
        {
            return DisplayMember;
        }
    }
}
