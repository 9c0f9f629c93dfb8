using System.Security;
using System.Windows;

namespace RM
{
    public partial class login : Window
    {
        public login()
        {
            InitializeComponent();
        }

        //Abre la ventana principal con el usuario; el servidor contesta si los datos son incorrectos.
        private void btnEntrar_Click(object sender, RoutedEventArgs e)
        {
            Usuario u = new Usuario();
            u.username = "<Usuario>" + SecurityElement.Escape(usuario.Text) + "</Usuario>";
            u.pass = "<Password>" + SecurityElement.Escape(password.Password) + "</Password>";
            MainWindow m = new MainWindow(u, "");
            m.Show();
            this.Close();
        }
    }
}
