/*
 * Main window shown after login: it shows the account balance and refreshes it every minute, sends
 * phone top-ups, lists a day's sales and reports bank deposits. Every server call creates a new
 * ApplicationServicesPortTypeClient and sends a tag-wrapped string that begins with user.username
 * and user.pass. Replies are read as XML with XDocument or split on delimiter characters. The bank
 * list and the amount list are filled from code, and the three tab buttons switch screens by
 * changing their widths. Connection and parsing failures are caught and shown in a MessageBox
 * rather than passed on to the caller.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Input;
using System.Windows.Controls;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security;
using RM.SoapService;
using RM.MiSaldoTelcel;
using RM.Properties;

namespace RM
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Account data whose username and pass fragments start every request body this window
        /// sends.
        /// </summary>
        private Usuario user;
        private string recarga;
        /// <summary>
        /// Amounts offered for the selected company; bound as cantidad's ItemsSource, so clearing
        /// or adding updates the drop-down.
        /// </summary>
        private ObservableCollection<int> montos;

        public MainWindow(Usuario u, string r)
        {
            InitializeComponent();
            imprimir.IsChecked = Settings.Default.Imprimir;
            // Created before compania.SelectedIndex is set, because the selection handler clears
            // and refills this collection.
            montos = new ObservableCollection<int>();

            // Stored before the two server calls below, which both read user.username and
            // user.pass.
            user = u;
            recarga = r;

            Reportar_Pago_Load();

            saldo.Text = Checar_Saldo();
            compania.SelectedIndex = 0;
            cantidad.ItemsSource = montos;
            // Fills montos for the first company now that cantidad is bound to it.
            checarCompania();


            var itsTimer = new DispatcherTimer();
            itsTimer.Tick += new EventHandler(itsTime);
            // Hours, minutes, seconds: one minute between balance refreshes.
            itsTimer.Interval = new TimeSpan(0, 1, 0); //cada minuto
            itsTimer.Start();
            // The timer is stopped when the window closes, so a closed window no longer polls.
            Closed += (s, ev) => itsTimer.Stop();

            DragMove();
        }
        #region Reportar_Pago

        /// <summary>
        /// Asks the server for the bank list and loads it into the Bancos combo box, then selects
        /// the first entry; any exception, including a null reply failing in Split, ends in one
        /// connection-error message.
        /// </summary>
        private void Reportar_Pago_Load()
        {
            try
            {
                ApplicationServicesPortTypeClient proxyServiceSaldo = new ApplicationServicesPortTypeClient();
                string resultadoBancos = proxyServiceSaldo.BancosWs("<Recarga>" + user.username + user.pass + "</Recarga>");

                // Only this exact reply disables the combo box; the text is still passed to
                // stringToLista, which adds it as a single item.
                if (resultadoBancos == "Error en mostrar bancos : bancos no disponibles")
                    Bancos.IsEnabled = false;

                stringToLista(resultadoBancos);
                // Pre-selecting the first bank means a report needs no explicit bank choice.
                Bancos.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show("Error de conexión!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure: date chosen, bank,
        /// authorization number, amount, then date not in the future. Only when all pass does it
        /// send one ReportarDep request.
        /// </summary>
        private void btnReportar_Pago_Click(object sender, EventArgs e)
        {
            string banco = "";
            // With no selection the cast yields null, banco stays empty and the bank check below
            // rejects the report.
            ComboboxItem<string> itembank = (ComboboxItem<string>)Bancos.SelectedItem;
            if (itembank != null)
                banco = itembank.ValueMember;
            string oper = Autorizacion.Text;
            string fech = "";
            if (Fecha.SelectedDate.HasValue == false)
            {
                MessageBox.Show("Seleccione la fecha en que se realizó el Depósito", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else
            {
                // The quoted hyphens are literal, giving a four-digit year, two-digit month and
                // two-digit day.
                fech = Fecha.SelectedDate.Value.ToString("yyyy'-'MM'-'dd");
                string depo = Deposito.Text;
                DateTime hoy = DateTime.Now.Date;
                DateTime fechaDeposito = Fecha.SelectedDate.Value;
                // hoy is today at midnight, so a selected date of today compares as 0 and is
                // accepted; any later day gives a positive result and is rejected at the date
                // check.
                int result = DateTime.Compare(fechaDeposito, hoy);
                if (banco == "")
                {
                    MessageBox.Show("Seleccione una entidad Bancaria", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else if (oper == "")
                {
                    MessageBox.Show("Ingrese el número de Autorización", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else if (depo == "")
                {
                    MessageBox.Show("Ingrese la cantidad Depositada", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else if (fech == "" || result > 0)
                {
                    MessageBox.Show("Seleccione la fecha en que se realizó el Depósito", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    // Each user-entered value is escaped with SecurityElement.Escape before it is
                    // wrapped in a tag. A folio such as A<1 is sent as A&lt;1 and does not break
                    // the request XML.
                    banco = "<Banco>" + SecurityElement.Escape(banco) + "</Banco>";
                    oper = "<Folio>" + SecurityElement.Escape(oper) + "</Folio>";
                    fech = "<Fecha>" + SecurityElement.Escape(fech) + "</Fecha>";
                    depo = "<Cantidad>" + SecurityElement.Escape(depo) + "</Cantidad>";

                    string resultado = "";

                    try
                    {
                        LanguageServiceClient proxyService = new LanguageServiceClient();
                        ApplicationServicesPortTypeClient proxyServiceSaldo = new ApplicationServicesPortTypeClient();
                        // Body order is username, pass, Banco, Folio, Fecha, a fixed Tipo of 0,
                        // then Cantidad, all inside Deposito.
                        resultado = proxyServiceSaldo.ReportarDep("<Deposito>" + user.username + user.pass + banco + oper + fech + "<Tipo>0</Tipo>" + depo + "</Deposito>");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error de conexión!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }

                    // Only this exact reply counts as success. Any other text, including the empty
                    // string left after a connection failure, goes to the error box.
                    if (resultado == "Deposito Reportado con Exito")
                    {
                        MessageBox.Show("" + resultado, "Información", MessageBoxButton.OK, MessageBoxImage.Information);
                        // Clears the folio and amount and resets the bank, but keeps the chosen
                        // date.
                        clear_Reportar_Pago();
                    }
                    else
                    {
                        MessageBox.Show("" + resultado, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the comma-separated reply into combo box items. Each non-empty piece is shown
        /// whole, and its value is the trimmed text before the first hyphen; for example, "07 -
        /// Norte" shows as is with value "07". A piece without a hyphen uses its whole trimmed text
        /// as the value.
        /// </summary>
        public void stringToLista(string resultado) //Metodo de tipo string,.
        {
            char[] delims = new[] { ',' };
            string[] bancos = resultado.Split(delims);
            //Se ejecuta ForEach al momento de que la condicion, la cual es resultados 
            //que en ese momento no es vacio se mantendra en el ciclo.
            foreach (string r in bancos)
            {
                if (r != "")
                {
                    ComboboxItem<string> c = new ComboboxItem<string>();
                    string[] b = r.Split(new char[] { '-' });
                    c.DisplayMember = r;
                    c.ValueMember = b[0].Trim();
                    Bancos.Items.Add(c);
                }
            }
        }

        /// <summary>
        /// Resets the deposit form after a successful report; Fecha is left as it was.
        /// </summary>
        private void clear_Reportar_Pago()
        {
            Autorizacion.Text = "";
            Deposito.Text = "";
            Bancos.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread because it is raised by a DispatcherTimer, so it can assign
        /// saldo.Text directly.
        /// </summary>
        public void itsTime(object sender, EventArgs e)
        {
            try
            {
                saldo.Text = Checar_Saldo();
            }
            catch (Exception exep)
            {
                MessageBox.Show("" + exep, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        #region Checa Saldo

        /// <summary>
        /// Requests the balance and returns it as display text. The first child element of the
        /// reply's root supplies the figure placed after "Saldo: $". If the call or the parse
        /// throws, the error is shown and an empty string is returned, which blanks the balance
        /// label.
        /// </summary>
        private string Checar_Saldo()
        {
            string saldostring = "";
            try
            {
                ApplicationServicesPortTypeClient proxyServiceSaldo = new ApplicationServicesPortTypeClient();

                string SaldoAux = "<Recarga>" + user.username + user.pass + "</Recarga>";

                string resultado = proxyServiceSaldo.SaldoRecargas(SaldoAux);
                List<string> resultados = xmlToLista(resultado);
                // resultados[0] is a string, so the text is placed as the service returned it.
                saldostring = string.Format("{0:#,###0}", resultados[0]);
                saldostring = "Saldo: $" + saldostring;
            }
            catch (Exception)
            {
                MessageBox.Show("Error de conexión!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            return saldostring;
        }
        #endregion

        #region Checa Ventas

        /// <summary>
        /// Returns the text value of each direct child of the root, in document order; for example,
        /// &lt;R&gt;&lt;a&gt;5&lt;/a&gt;&lt;b&gt;x&lt;/b&gt;&lt;/R&gt; gives ["5", "x"]. Malformed
        /// XML throws from Parse.
        /// </summary>
        public List<string> xmlToLista(string resultado)
        {
            XDocument documento = XDocument.Parse(resultado);
            return documento.Root.Elements().Select(element => element.Value).ToList();
        }

        /// <summary>
        /// Collects every Folio element under the root's Resultado children. If there are none it
        /// collects the Error elements instead, and if neither exists it returns an empty string
        /// array.
        /// </summary>
        public Array xmlToArray(string resultado)
        {
            Array RArray;
            XDocument documento = XDocument.Parse(resultado);
            RArray = (from element in documento.Root.Elements("Resultado").Elements("Folio") select (string)element).ToArray();
            if (RArray.Length == 0)
            {
                RArray = (from element in documento.Root.Elements("Resultado").Elements("Error") select (string)element).ToArray();
            }
            return RArray;
        }
        #endregion

        #region Recargas
        /// <summary>
        /// Rebuilds the amount list for the new company and selects its first amount.
        /// </summary>
        private void compania_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            montos.Clear();
            checarCompania();
            cantidad.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the fixed amounts for the selected company to montos without clearing it first, so
        /// callers clear it beforehand. An unlisted name adds nothing.
        /// </summary>
        private void checarCompania()
        {
            // A ComboBoxItem's ToString is its type name, a colon and its content; removing that
            // prefix leaves the company name, such as Telcel.
            var w = compania.SelectedItem.ToString().Replace("System.Windows.Controls.ComboBoxItem: ", "");
            switch (w)
            {
                case "Telcel":
                    montos.Add(20);
                    montos.Add(30);
                    montos.Add(50);
                    montos.Add(100);
                    montos.Add(150);
                    montos.Add(200);
                    montos.Add(300);
                    montos.Add(500);
                    break;

                case "Movistar":
                    montos.Add(10);
                    montos.Add(20);
                    montos.Add(30);
                    montos.Add(50);
                    montos.Add(60);
                    montos.Add(100);
                    montos.Add(120);
                    montos.Add(150);
                    montos.Add(200);
                    montos.Add(300);
                    montos.Add(500);
                    break;

                case "Iusacell":
                    montos.Add(50);
                    montos.Add(100);
                    montos.Add(150);
                    montos.Add(200);
                    montos.Add(300);
                    montos.Add(500);
                    break;

                case "Unefon":
                    montos.Add(50);
                    montos.Add(100);
                    montos.Add(150);
                    montos.Add(200);
                    montos.Add(300);
                    montos.Add(500);
                    montos.Add(750);
                    break;

                case "Nextel":
                    montos.Add(30);
                    montos.Add(50);
                    montos.Add(100);
                    montos.Add(200);
                    montos.Add(500);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Filters typed input by its last character: control characters, digits and '.' pass, and
        /// anything else is marked handled, so it never reaches the text box.
        /// </summary>
        private void validacionTelefono(object sender, TextCompositionEventArgs e)
        {
            if (char.IsControl(e.Text[e.Text.Length - 1]))
            {

            }
            else if (char.IsDigit(e.Text[e.Text.Length - 1]))
            {

            }
            else if (e.Text[e.Text.Length - 1] == '.')
            {

            }
            else
            {
                e.Handled = true;
            }

            // A second '.' is refused; with "12.5" already present, typing '.' is blocked.
            if (e.Text[e.Text.Length - 1] == '.' && ((TextBox)sender).Text.IndexOf('.') > -1)
            { e.Handled = true; }
        }

        //Este metodo es necesario para poder enviar la recarga
        private void btnRecargar_Click(object sender, RoutedEventArgs e)
        {
            // Validation runs in order: phone present, both phone fields identical, amount chosen,
            // company chosen. Only the first failing check is reported.
            if (telefono.Text == "")
            {
                MessageBox.Show("Ingrese un número telefónico", "Error");
            }
            else if (telefono.Text != telefono2.Text)
            {
                MessageBox.Show("Verifique el numero telefónico", "Error");
            }
            else if (cantidad.Text == "")
            {
                MessageBox.Show("Seleccione un monto de recarga", "Error");
            }
            else if (compania.Text == "")
            {
                MessageBox.Show("Seleccione una Compañía", "Error");
            }
            else
            {
                // The print preference is saved before sending, so it persists whether or not the
                // top-up succeeds.
                Settings.Default.Imprimir = imprimir.IsChecked == true;
                Settings.Default.Save();

                // Ref is always 1. Phone, company and amount are escaped before they are wrapped
                // in their tags.
                string recarga = "<Recarga>" + user.username + user.pass +
                    "<Telefono>" + SecurityElement.Escape(telefono.Text) + "</Telefono><Carrier>" + 
                    SecurityElement.Escape(compania.Text) + "</Carrier><Monto>" + SecurityElement.Escape(cantidad.Text) + "</Monto><Ref>1</Ref></Recarga>";

                string resultado = "";
                try
                {
                    ApplicationServicesPortTypeClient proxyServiceSaldo = new ApplicationServicesPortTypeClient();
                    resultado = proxyServiceSaldo.RecargaEWSjava(recarga);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error de conexión!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    // Returning here keeps the empty reply from reaching the XML parser below.
                    return;
                }
                // The reply is treated as a success only when its first value parses as an Int32
                // folio. Any other text is shown as the error message, and a reply with neither
                // Folio nor Error is shown whole.
                Array result = xmlToArray(resultado);
                string mensaje = result.Length > 0 ? result.GetValue(0).ToString() : resultado;
                int folio = 0;
                try
                {
                    folio = Convert.ToInt32(mensaje);
                    MessageBox.Show("GalnoZa \nRecarga realizada con exito \nFolio:" + folio + "\nTelefono: " + telefono.Text + "\nMonto: " + cantidad.Text, "Recarga Exitosa", MessageBoxButton.OK, MessageBoxImage.Information);
                    // The ticket reads telefono, compania and cantidad, so it must print before
                    // clear_Recargar empties them.
                    if(imprimir.IsChecked==true)
                        PrintTicket(mensaje);
                    clear_Recargar();
                }
                catch (FormatException)
                {
                    MessageBox.Show(mensaje, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears both phone fields and resets the amount, keeping the company selected for the
        /// next sale.
        /// </summary>
        private void clear_Recargar()
        {
            telefono.Text = "";
            telefono2.Text = "";
            cantidad.SelectedIndex = 0;
        }

        #region Imprimir
        //Metodo usado para obtener la impresora predeterminada
        string GetDefaultPrinter()
        {
            // Tries each installed printer name in turn until IsDefaultPrinter reports true. It
            // returns an empty string when there is no default.
            PrinterSettings settings = new PrinterSettings();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                    return printer;
            }
            return string.Empty;
        }

        //Metodo donde se imprime el ticket
        private void PrintTicket(string Folio)
        {
            // Builds the ticket text from the folio, the current date and time, and the current
            // phone, company and amount fields.
            var s = "GalnoZa.com \nFecha: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() +
                    "\nFolio: " + Folio + "\nTeléfono: " + telefono.Text + "\nCompañia: " + compania.Text
                    + "\nMonto: " + cantidad.Text + "\n*Cualquier duda o problema con tu \nrecarga, marca al *611 y conserva \ntu ticket como referencia.";
            var p = new PrintDocument();
            var format = new StringFormat();
            format.LineAlignment = StringAlignment.Center; //content is in the center of the printable areea from Y-axis
            format.Alignment = StringAlignment.Center; //content is in the center of the printable areea from X-axis
            // Each printed page draws the whole text centred, both ways, in a rectangle at the
            // origin sized to the default page's printable area.
            p.PrintPage += (sender1, e1) =>
            {
                // A new font is created for each page and disposed right after drawing.
                using (var fuente = new System.Drawing.Font("Segoe UI", 12))
                    e1.Graphics.DrawString(s, fuente, Brushes.Black, new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height), format);
            };
            try
            {
                // Print and printer-lookup exceptions are caught below and shown, so a failed
                // ticket does not undo the completed top-up.
                p.PrinterSettings.PrinterName = GetDefaultPrinter();
                p.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al imprimir el ticket: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        #endregion

        #region Clases Default // minimizar // drag // cerrar

        //Este metodo cierra la ventana y regresa al login.
        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            // Login is shown before this window closes, so a window stays open while this one goes
            // away.
            login l = new login();
            l.Show();
            this.Close();
        }

        //Este minimiza al sistema.
        private void btnMinimizar_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        //Este mueve la ventana.
        private void Drag(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        #endregion
        /// <summary>
        /// Same refill as the SelectionChangedEventArgs overload, for handlers wired with a
        /// RoutedEventArgs signature.
        /// </summary>
        private void compania_SelectionChanged(object sender, RoutedEventArgs e)
        {
            montos.Clear();
            checarCompania();
            cantidad.SelectedIndex = 0;
        }

        #region Ventas

        /// <summary>
        /// Requests the sales for the chosen date and writes them into misVentas as numbered
        /// entries followed by a total.
        /// </summary>
        private void btnVentas_Click(object sender, RoutedEventArgs e)
        {
            string fech = "";
            if (FechaVenta.SelectedDate.HasValue == false)
            {
                MessageBox.Show("Seleccione una fecha por favor", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else
            {
                fech = FechaVenta.SelectedDate.Value.ToString("yyyy'-'MM'-'dd");
                string resultadoVtas = "";
                int contador = 0;
                try
                {
                    ApplicationServicesPortTypeClient proxyServiceVtas = new ApplicationServicesPortTypeClient();
                    // Only Fecha follows the credentials; it uses the same literal-hyphen format
                    // as the deposit report.
                    string mensaje = "<Recarga>" + user.username + user.pass + "<Fecha>" + fech + "</Fecha></Recarga>";

                    resultadoVtas = proxyServiceVtas.Ventas(mensaje);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error de conexión!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                // resultadoVtas stays an empty string after a connection failure. The empty string
                // then splits into zero entries, which is shown as no sales.
                if (resultadoVtas != null)
                {
                    // A reply containing "Error" or "error" anywhere is shown whole as an error,
                    // not as sales.
                    if (resultadoVtas.Contains("Error") || resultadoVtas.Contains("error"))
                    {
                        MessageBox.Show("" + resultadoVtas, "Error");
                    }
                    else
                    {
                        string[] delims = new[] { "||" };
                        // Records are separated by "||". The count is reduced by one before
                        // looping, so the last piece is treated as a trailer rather than a sale. A
                        // single piece, or none, means there were no sales.
                        string[] registros = resultadoVtas.Split(delims, StringSplitOptions.RemoveEmptyEntries);
                        contador = registros.Length;

                        if (contador <= 1)
                        {
                            misVentas.Text = "\nNo se realizaron ventas en la fecha seleccionada.";
                        }
                        else
                        {
                            string linea = ""; string folio = "";
                            double sum = 0.0;
                            // With three pieces, contador becomes 2, and pieces 0 and 1 are listed
                            // as "2 ventas realizadas".
                            contador = contador -1;
                            misVentas.Text = (contador) + " ventas realizadas" + "\n\n";
                            for (int x = 0; x < contador; x++)
                            {
                                // Fields within a record are split on a single '|'. Position 0 is
                                // the date, 1 the amount, 2 the phone, 3 a one-letter carrier code
                                // and 4 the folio. Empty fields are dropped, which shifts later
                                // positions.
                                string[] v = registros[x].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                fech = v[0];
                                folio = v[4];
                                string monto = v[1];
                                string telefono = v[2];

                                string carrier = "";
                                // Carrier letters map to company names; an unknown letter leaves
                                // the company blank.
                                switch (v[3])
                                {
                                    case "t": carrier = "Telcel"; break;
                                    case "m": carrier = "Movistar"; break;
                                    case "i": carrier = "Iusacell"; break;
                                    case "u": carrier = "Unefon"; break;
                                    case "n": carrier = "Nextel"; break;
                                }
                                // x is raised only to print a 1-based entry number and is lowered
                                // again before the loop increments it; index 0 appears as entry 1.
                                x += 1;

                                linea = x + "\tFecha: " + fech + "\n\tFolio: " + folio + "\n\tMonto: $"
                                    + monto + "\n\tCompañia: " + carrier + "\n\tTelefono: " + telefono;
                                x -= 1;
                                misVentas.Text += linea + "\n\n";
                                // The amount is parsed with the current culture; a non-numeric
                                // amount throws here.
                                sum += System.Convert.ToDouble(monto);
                            }
                            // The sum of every listed amount.
                            misVentas.Text += " Total: $" + sum;
                        }
                    }
                }
            }

        }

        #endregion

        // Eventos pestañas

        private void ButtonRecargas_Click(object sender, RoutedEventArgs e)
        {
            // Shows one screen by giving it the width of JaltaliaDetails and collapsing the other
            // two to zero; the Ventas and Reportar buttons below do the same for their screens.
            ScreenRecargas.Width = JaltaliaDetails.Width;
            ScreenVentas.Width = 0;
            ScreenReportar.Width = 0;
        }

        private void ButtonVentas_Click(object sender, RoutedEventArgs e)
        {
            ScreenRecargas.Width = 0;
            ScreenVentas.Width = JaltaliaDetails.Width;
            ScreenReportar.Width = 0;
        }


        private void ButtonReportar_Click(object sender, RoutedEventArgs e)
        {
            ScreenRecargas.Width = 0;
            ScreenVentas.Width = 0;
            ScreenReportar.Width = JaltaliaDetails.Width;
        }
    }
}
