// Stand-in for the customs SOAP service wgeszonafrancaventaminorista, which can't be had here.
// It listens on the address that src/app.config names and answers ControlStockYFranquicias,
// NotaDeCreditoDebito and Dummy, with the stock and franchise of stock.txt held in memory while it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using PRIDAZO.ControlVentas.WSZonaFranca;

namespace PRIDAZO.ControlVentas.Stubs
{
    public class ServicioZonaFranca
    {
        private const string Ns = "Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista";
        private const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Movimiento
        {
            public Dictionary<Tuple<string, int, int>, decimal> Stock = new Dictionary<Tuple<string, int, int>, decimal>();
            public Dictionary<string, decimal> Franquicia = new Dictionary<string, decimal>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<Tuple<string, int, int>, decimal> existencia = new Dictionary<Tuple<string, int, int>, decimal>();
        private readonly Movimiento usado = new Movimiento();
        private readonly Dictionary<string, Movimiento> ventas = new Dictionary<string, Movimiento>();
        private decimal limiteFranquicia;

        public static void Main()
        {
            new ServicioZonaFranca().Iniciar();
            Console.WriteLine("Stand-in del servicio de aduana escuchando en " + Direccion());
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Direccion del endpoint en la configuracion (src/app.config).
        /// </summary>
        public static string Direccion()
        {
            return XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Descendants("endpoint").First().Attribute("address").Value;
        }

        public void Iniciar()
        {
            foreach (var linea in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stock.txt")))
            {
                var campos = linea.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (campos.Length == 0 || campos[0].StartsWith("#")) continue;
                if (campos[0] == "FRANQUICIA") limiteFranquicia = decimal.Parse(campos[1], CultureInfo.InvariantCulture);
                else existencia[Tuple.Create(campos[0], int.Parse(campos[1]), int.Parse(campos[2]))] = decimal.Parse(campos[3], CultureInfo.InvariantCulture);
            }
            listener.Prefixes.Add(new Uri(Direccion()).GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(Escuchar) { IsBackground = true }.Start();
        }

        public void Detener()
        {
            listener.Close();
        }

        private void Escuchar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); }
                catch (Exception) { return; }
                using (var respuesta = contexto.Response)
                {
                    var cuerpo = XDocument.Load(contexto.Request.InputStream).Root.Element(XName.Get("Body", NsSoap)).Elements().First();
                    object resultado;
                    switch (cuerpo.Name.LocalName)
                    {
                        case "ControlStockYFranquicias":
                            resultado = new ControlStockYFranquiciasResponseBody { ControlStockYFranquiciasResult = Vender(Leer<ControlStockYFranquiciasRequestBody>(cuerpo)) };
                            break;
                        case "NotaDeCreditoDebito":
                            resultado = new NotaDeCreditoDebitoResponseBody { NotaDeCreditoDebitoResult = Devolver(Leer<NotaDeCreditoDebitoRequestBody>(cuerpo)) };
                            break;
                        case "Dummy":
                            resultado = new DummyResponseBody { DummyResult = new ResultadoEjecucionDummy { AppServer = "OK", AuthServer = "OK", DbServer = "OK" } };
                            break;
                        default:
                            respuesta.StatusCode = 400;
                            continue;
                    }
                    respuesta.ContentType = "text/xml; charset=utf-8";
                    using (var escritor = XmlWriter.Create(respuesta.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    {
                        escritor.WriteStartElement("s", "Envelope", NsSoap);
                        escritor.WriteStartElement("s", "Body", NsSoap);
                        new DataContractSerializer(resultado.GetType(), cuerpo.Name.LocalName + "Response", Ns).WriteObject(escritor, resultado);
                    }
                }
            }
        }

        private static T Leer<T>(XElement cuerpo)
        {
            return (T)new DataContractSerializer(typeof(T), cuerpo.Name.LocalName, Ns).ReadObject(cuerpo.CreateReader());
        }

        private ControlStockYFranquiciaRta Vender(ControlStockYFranquiciasRequestBody pedido)
        {
            var cabecera = pedido.argCabeceraParams;
            var errores = Credenciales(pedido.argWSAutenticacionAduana);
            var venta = new Movimiento();
            foreach (var d in (cabecera.ListaItems ?? new ItemDetalle[0]).SelectMany(i => i.ListaDestinacionAAfectar ?? new DestinacionAfectar[0]))
                Sumar(venta.Stock, Tuple.Create(d.Destinacion, d.NumeroItem, d.NumeroSubitem), d.CantidadVendida);
            foreach (var a in (cabecera.ListaAdquirientes ?? new Adquiriente[0]).Where(a => a.IndicadorAfectaFraquicia))
                Sumar(venta.Franquicia, a.TipoDocumento + " " + a.NumeroDocumento, a.MontoFranquicia);
            foreach (var s in venta.Stock.Where(s => !existencia.ContainsKey(s.Key)))
                errores.Add(ErrorDestinacion(2, "Destinacion inexistente", s.Key));
            foreach (var s in venta.Stock.Where(s => existencia.ContainsKey(s.Key) && existencia[s.Key] - Valor(usado.Stock, s.Key) < s.Value))
                errores.Add(ErrorDestinacion(3, "Stock insuficiente", s.Key));
            foreach (var f in venta.Franquicia.Where(f => Valor(usado.Franquicia, f.Key) + f.Value > limiteFranquicia))
                errores.Add(new Error { Codigo = 4, Descripcion = "Franquicia excedida", DatoComplementario1 = f.Key });
            if (errores.Count == 0)
            {
                Mover(venta, usado, 1);
                ventas[Comprobante(cabecera.PuntoDeVenta, cabecera.TipoComprobante, cabecera.NumeroComprobante)] = venta;
            }
            return new ControlStockYFranquiciaRta
            {
                Estado = errores.Count == 0 ? "APRO" : "RECH",
                HASH = errores.Count == 0 ? Hash(cabecera.CuitVendedor, cabecera.PuntoDeVenta, cabecera.TipoComprobante, cabecera.NumeroComprobante, cabecera.FechaEmisionComprobante) : null,
                ListaDeErrores = errores.ToArray()
            };
        }

        private NotaDeCreditoDebitoRta Devolver(NotaDeCreditoDebitoRequestBody pedido)
        {
            var cabecera = pedido.argCabeceraParams;
            var errores = Credenciales(pedido.argWSAutenticacionAduana);
            Movimiento venta;
            if (!ventas.TryGetValue(Comprobante(cabecera.PuntoDeVenta, cabecera.TipoComprobanteVenta, cabecera.NumeroComprobanteVenta), out venta))
            {
                errores.Add(new Error { Codigo = 5, Descripcion = "Comprobante de venta inexistente", DatoComplementario1 = cabecera.PuntoDeVenta, DatoComplementario2 = cabecera.TipoComprobanteVenta, DatoComplementario3 = cabecera.NumeroComprobanteVenta });
                venta = new Movimiento();
            }
            var vuelve = new Movimiento();
            if (cabecera.IndicadorDevolucionTotal)
                Mover(venta, vuelve, 1);
            else
            {
                foreach (var d in (cabecera.ListaItems ?? new ItemDetalleDevolucion[0]).SelectMany(i => i.ListaDestinacionADesafectar ?? new DestinacionADesafectar[0]))
                    Sumar(vuelve.Stock, Tuple.Create(d.Destinacion, d.NumeroItem, d.NumeroSubitem), d.CantidadADesafectar);
                foreach (var a in cabecera.ListaAdquirientes ?? new AdquirienteDevolucion[0])
                    Sumar(vuelve.Franquicia, a.TipoDocumento + " " + a.NumeroDocumento, a.MontoADesafectarFranquicia);
            }
            foreach (var s in vuelve.Stock.Where(s => Valor(venta.Stock, s.Key) < s.Value))
                errores.Add(ErrorDestinacion(6, "La cantidad a desafectar excede la vendida", s.Key));
            foreach (var f in vuelve.Franquicia.Where(f => Valor(venta.Franquicia, f.Key) < f.Value))
                errores.Add(new Error { Codigo = 7, Descripcion = "El monto a desafectar excede la franquicia afectada", DatoComplementario1 = f.Key });
            if (errores.Count == 0)
            {
                Mover(vuelve, venta, -1);
                Mover(vuelve, usado, -1);
            }
            return new NotaDeCreditoDebitoRta
            {
                Estado = errores.Count == 0 ? "APRO" : "RECH",
                HASH = errores.Count == 0 ? Hash(cabecera.CuitVendedor, cabecera.PuntoDeVenta, cabecera.TipoComprobanteNotaCreditoDebito, cabecera.NumeroNotaDebitoCredito, cabecera.FechaEmisionComprobante) : null,
                ListaDeErrores = errores.ToArray()
            };
        }

        private static List<Error> Credenciales(WSAutenticacionAduana aut)
        {
            var faltan = new List<string>();
            if (string.IsNullOrEmpty(aut?.Token)) faltan.Add("Token");
            if (string.IsNullOrEmpty(aut?.Sign)) faltan.Add("Sign");
            if ((aut?.CuitEmpresaConectada ?? 0) == 0) faltan.Add("CuitEmpresaConectada");
            return faltan.Select(f => new Error { Codigo = 1, Descripcion = "Falta la credencial " + f }).ToList();
        }

        private static Error ErrorDestinacion(int codigo, string descripcion, Tuple<string, int, int> destinacion)
        {
            return new Error { Codigo = codigo, Descripcion = descripcion, DatoComplementario1 = destinacion.Item1, DatoComplementario2 = destinacion.Item2.ToString(), DatoComplementario3 = destinacion.Item3.ToString() };
        }

        private static void Mover(Movimiento desde, Movimiento hacia, int signo)
        {
            foreach (var s in desde.Stock) Sumar(hacia.Stock, s.Key, signo * s.Value);
            foreach (var f in desde.Franquicia) Sumar(hacia.Franquicia, f.Key, signo * f.Value);
        }

        private static void Sumar<K>(Dictionary<K, decimal> valores, K clave, decimal valor)
        {
            valores[clave] = Valor(valores, clave) + valor;
        }

        private static decimal Valor<K>(Dictionary<K, decimal> valores, K clave)
        {
            decimal valor;
            return valores.TryGetValue(clave, out valor) ? valor : 0;
        }

        private static string Comprobante(string puntoDeVenta, string tipo, string numero)
        {
            return puntoDeVenta + "_" + tipo + "-" + numero;
        }

        private static string Hash(string cuit, string puntoDeVenta, string tipo, string numero, DateTime fecha)
        {
            using (var sha1 = SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(string.Join("|", cuit, puntoDeVenta, tipo, numero, fecha.ToString("yyyyMMdd"))))).Replace("-", "");
        }
    }
}
