/*
 * Pairs a display string with a typed value, and ToString returns only the display text.
 */
namespace RM
{
    public class ComboboxItem<T> //T esto es templates
    {
        public string DisplayMember = string.Empty;
        public T ValueMember = default(T);
        public override string ToString()
        {
            return DisplayMember;
        }
    }
}
