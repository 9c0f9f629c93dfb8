using System.Windows;

namespace RM
{
    public partial class App : Application
    {
    }
}
