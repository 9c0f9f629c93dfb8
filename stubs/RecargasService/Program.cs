// Stand-in of the provider's top-up SOAP service, so that RM's jobs run on this machine.
// It is not the provider's service: it keeps one account, the bank list, the top-ups and the
// reported deposits in memory, and answers the contract of src/Service References/MiSaldoTelcel
// on http://localhost:8085/ApplicationServices (the address in src/App.config).
// Start: dotnet run --project stubs/RecargasService -- [--usuario U] [--password P] [--saldo N] [--bancos "12 - A,13 - B"]

using System.Globalization;
using System.Xml.Linq;
using RM.MiSaldoTelcel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<ApplicationServicesPortType>(new Servicio(
    builder.Configuration["usuario"] ?? "demo",
    builder.Configuration["password"] ?? "demo",
    decimal.Parse(builder.Configuration["saldo"] ?? "1500", CultureInfo.InvariantCulture),
    builder.Configuration["bancos"] ?? "12 - Banamex,13 - Bancomer,14 - Santander"));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<ApplicationServicesPortType>("/ApplicationServices", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
app.Run("http://localhost:8085");

class Servicio : ApplicationServicesPortType
{
    const string ErrorUsuario = "Error: usuario o contraseña incorrectos";
    static readonly string[] Companias = { "Telcel", "Movistar", "Iusacell", "Unefon", "Nextel" };

    readonly object candado = new object();
    readonly string usuario;
    readonly string password;
    readonly string[] bancos;
    decimal saldo;
    readonly List<(DateTime Fecha, decimal Monto, string Telefono, string Carrier, int Folio)> recargas = new();
    readonly HashSet<(string Banco, string Folio)> depositos = new();

    public Servicio(string usuario, string password, decimal saldo, string bancos)
    {
        this.usuario = usuario;
        this.password = password;
        this.saldo = saldo;
        this.bancos = bancos.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }

    // Reads the request XML; null when its Usuario and Password are not the account's.
    XElement Leer(string request)
    {
        var x = XElement.Parse(request);
        return (string)x.Element("Usuario") == usuario && (string)x.Element("Password") == password ? x : null;
    }

    static bool Numero(string texto, out decimal valor) =>
        decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0;

    public string SaldoRecargas(string request)
    {
        lock (candado)
        {
            if (Leer(request) == null)
                return "<Saldo><Error>" + ErrorUsuario + "</Error></Saldo>";
            return "<Saldo><Monto>" + saldo.ToString(CultureInfo.InvariantCulture) + "</Monto></Saldo>";
        }
    }

    public string BancosWs(string request)
    {
        if (Leer(request) == null)
            return ErrorUsuario;
        if (bancos.Length == 0)
            return "Error en mostrar bancos : bancos no disponibles";
        return string.Join(",", bancos);
    }

    public string RecargaEWSjava(string request)
    {
        lock (candado)
        {
            var x = Leer(request);
            string telefono = (string)x?.Element("Telefono") ?? "";
            string carrier = (string)x?.Element("Carrier");
            string error = null;
            if (x == null)
                error = ErrorUsuario;
            else if (telefono.Length != 10 || !telefono.All(char.IsDigit))
                error = "El teléfono debe tener 10 dígitos";
            else if (!Companias.Contains(carrier))
                error = "Compañía no válida";
            else if (!Numero((string)x.Element("Monto"), out decimal monto))
                error = "Monto no válido";
            else if (monto > saldo)
                error = "Saldo insuficiente";
            else
            {
                saldo -= monto;
                recargas.Add((DateTime.Today, monto, telefono, carrier, recargas.Count + 1));
                return "<Recarga><Resultado><Folio>" + recargas.Count + "</Folio></Resultado></Recarga>";
            }
            return "<Recarga><Resultado><Error>" + error + "</Error></Resultado></Recarga>";
        }
    }

    public string Ventas(string request)
    {
        lock (candado)
        {
            var x = Leer(request);
            if (x == null)
                return ErrorUsuario;
            if (!DateTime.TryParseExact((string)x.Element("Fecha"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha))
                return "Error: fecha no válida";
            var ventas = recargas.Where(r => r.Fecha == fecha)
                .Select(r => string.Join("|", r.Fecha.ToString("yyyy-MM-dd"), r.Monto.ToString(CultureInfo.InvariantCulture),
                    r.Telefono, char.ToLowerInvariant(r.Carrier[0]), r.Folio))
                .ToList();
            // The last piece is a trailer, the number of sales, which the client skips.
            ventas.Add(ventas.Count.ToString());
            return string.Join("||", ventas);
        }
    }

    public string ReportarDep(string request)
    {
        lock (candado)
        {
            var x = Leer(request);
            if (x == null)
                return ErrorUsuario;
            string banco = (string)x.Element("Banco");
            string folio = (string)x.Element("Folio");
            if (!bancos.Any(b => b.Split('-')[0].Trim() == banco))
                return "Error: banco no válido";
            if (!Numero((string)x.Element("Cantidad"), out decimal cantidad))
                return "Error: cantidad no válida";
            if (!depositos.Add((banco, folio)))
                return "Error: el depósito ya fue reportado";
            saldo += cantidad;
            return "Deposito Reportado con Exito";
        }
    }
}
