using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Xml.Serialization;
using PRIDAZO.ControlVentas.Models;
using PRIDAZO.ControlVentas.WSZonaFranca;
using Error = PRIDAZO.ControlVentas.Models.Error;

namespace PRIDAZO.ControlVentas
{
    public static class Aduana
    {
        private static wgeszonafrancaventaminoristaSoapClient wsClient;
        private const string DirLog = @"C:\VELDALIX\Log";
        private const string XmlNC = "<NotaDeCreditoDebito xmlns=\"Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista\"></NotaDeCreditoDebito>";
        private const string XmlFC = "<ControlStockYFranquicias xmlns=\"Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista\"></ControlStockYFranquicias>";

        private static void ActivaTLS()
        {
            // These flags and the callback below are process-wide, so every other HTTPS connection
            // in the host process gets the same protocol set and validation rule. They are set
            // again on each call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ServicePointManager.ServerCertificateValidationCallback = ValidarCertificado;
        }

        private static bool ValidarCertificado(object sender, X509Certificate certificate, X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // A certificate is accepted only when the platform reports no policy errors. Any name
            // mismatch, chain failure or missing certificate makes the call fail.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Escribe en el log.
        /// </summary>
        /// <param name="type">Tipo de mensaje.</param>
        /// <param name="msg">Mensaje.</param>
        private static void writeLog(string type, string msg)
        {
            try
            {
                // One log file per local calendar day. All calls made on the same day append to
                // it.
                string file = "Aduana_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                //Si no existe el directorio lo creamos
                if (!Directory.Exists(Path.GetDirectoryName(DirLog + "\\" + file))) Directory.CreateDirectory(Path.GetDirectoryName(DirLog + "\\" + file));
                using (StreamWriter writer = new StreamWriter(DirLog + "\\" + file, true))
                {
                    writer.WriteLine(String.Format("{0}\t{1}\t{2}", DateTime.Now, type, msg));
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Escribe los mensajes de solicitud y respuesta.
        /// </summary>
        /// <param name="tipTrx">Tipo de transaccion.</param>
        /// <param name="file">Archivo donde se guardaran los XML de solicitud/respuesta.</param>
        /// <param name="auth">Autenticacion.</param>
        /// <param name="request">XML de solicitud.</param>
        /// <param name="response">XML de respuesta.</param>
        private static void writeTransaction(string tipTrx, string file, string auth, string request, string response)
        {
            // Builds the saved copy of the request under the operation's element. Any parse or IO
            // failure drops both copies without affecting the result returned to the caller.
            XElement rootRequest = null;
            try
            {
                //Reemplazamos los nombres de los nodos xml por los nombres de parametros requeridos.
                if (tipTrx == "VTA")
                {
                    rootRequest = XElement.Parse(XmlFC);
                    // Renames the header element to the operation's parameter name, so the saved
                    // file reads like the body the service receives.
                    request = request.Replace("CabeceraVenta", "argCabeceraParams");
                }
                //sino es venta modificamos el nombre del tag para concatenar XML.
                else
                {
                    rootRequest = XElement.Parse(XmlNC);
                    request = request.Replace("CabeceraNotaCreditoDebito", "argCabeceraParams");
                }
                //Modificamos el nombre del tag de autenticacion para concatenar.
                auth = auth.Replace("WSAutenticacionAduana", "argWSAutenticacionAduana");
                //Parseamos los XML a XElement
                XElement xeAuth = XElement.Parse(auth); //Xml de autenticacion
                // If Serealize returned an empty string, this parse throws. Neither the request
                // file nor the response file is written then.
                XElement xeRequest = XElement.Parse(request); //Xml de solicitud
                XElement xeResponse = XElement.Parse(response); //Xml de respuesta
                //Concatenamos los tags de autenticacion y solicitud al XML raiz.
                rootRequest.Add(xeAuth);
                rootRequest.Add(xeRequest);
                //Creamos ruta alamacenar 
                file = Path.Combine(DirLog, file);
                //Si no existe el directorio lo creamos
                if (!Directory.Exists(Path.GetDirectoryName(file))) Directory.CreateDirectory(Path.GetDirectoryName(file));
                //Creamos el archivo
                using (StreamWriter writer = new StreamWriter(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_" + "Request" + ".Xml"))
                {
                    writer.WriteLine(rootRequest.ToString());
                }
                //Creamos el archivo
                using (StreamWriter writer = new StreamWriter(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_" + "Response" + ".xml"))
                {
                    writer.WriteLine(xeResponse.ToString());
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Serializa un objeto.
        /// </summary>
        /// <typeparam name="T">Tipo objeto.</typeparam>
        /// <param name="dataIn">Objeto a serializar.</param>
        /// <returns>XML serializado.</returns>
        private static string Serealize<T>(T dataIn)
        {
            // Returns an empty string on any serialization failure, so a failure shows up only as
            // an empty logged message.
            try
            {
                using (StringWriter textWriter = new StringWriter())
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    xmlSerializer.Serialize(textWriter, dataIn);
                    return textWriter.ToString();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #region WS Metodos
        /// <summary>
        /// Controla stock y franquicias de venta al publico.
        /// </summary>
        /// <param name="venta">Transaccion de venta.</param>
        /// <param name="autenticacion">Credenciales de autenticacion.</param>
        /// <returns>Respuesta.</returns>
        public static Respuesta AutorizarVenta(Transaccion venta, Autenticacion autenticacion)
        {
            ControlStockYFranquiciaRta response;
            try
            {
                response = null;

                // A new client is built on every call; the previous one is aborted before the
                // static field is overwritten. The endpoint comes from the client's configuration.
                if (wsClient != null) wsClient.Abort();
                wsClient = new wgeszonafrancaventaminoristaSoapClient();
                //Convertimos los datos obtenidos en un objeto aceptado por el WS
                var aut = ConvertToWSAutenticacion(autenticacion);
                //Mapeamos los datos para formar el XML de request
                var requestWS = new CabeceraVenta
                {
                    CuitVendedor = venta.CUIT,
                    FechaEmisionComprobante = DateTime.Parse(venta.FechaEmision),
                    IndicadorContingencia = venta.Contingencia,
                    IndicadorVehiculo = venta.IndicadorVehiculo,
                    PuntoDeVenta = venta.NumPtoVta,
                    TipoComprobante = venta.TipoComprobante,
                    NumeroComprobante = venta.NumeroComprobante,
                    ListaAdquirientes = getAdquirientes(venta.Clientes),
                    ListaItems = getItemDetalle(venta.Items)
                };

                // TLS settings must be in place before the service call below opens its
                // connection.
                ActivaTLS();
                //Creamos el mensaje de Request
                string requestXML = Serealize(requestWS);
                string auth = Serealize(aut);
                // The logged request holds the sale data only. The credentials are serialized
                // separately and reach disk only through the saved transaction copy.
                writeLog("INF", "Request=" + requestXML);

                // Any exception from the service call is reported as code 9000, not only an
                // unreachable URL. Faults returned by the service are included.
                try
                {
                    //Enviamos la solicitud
                    response = wsClient.ControlStockYFranquicias(aut, requestWS);
                }
                catch
                {
                    //Si no existe la URL configurada en el wsClient retorna RECHAZADO
                    return new Respuesta()
                    {
                        Hash = null,
                        Estado = "RECH",
                        Errores = new List<Error> { new Error() { Codigo = 9000, Descripcion = "No fue posible conectarse a la URL configurada" } }
                    };
                }

                string responseXML = Serealize(response);
                writeLog("INF", "Response=" + responseXML);
                //Almacenamos la transaccion.
                try
                {
                    // The folder is the emission date and the name is point of sale, type and
                    // number. For example, point 3, type 6 and number 1234 give
                    // "yyyyMMdd\3_6-1234.Xml".
                    var file = requestWS.FechaEmisionComprobante.ToString("yyyyMMdd") + @"\" + requestWS.PuntoDeVenta + "_" + requestWS.TipoComprobante + "-" + requestWS.NumeroComprobante + ".Xml";
                    writeTransaction("VTA", file, auth, requestXML, responseXML);
                }
                catch { }

                //Retornamos la respuesta.
                return new Respuesta()
                {
                    Hash = response.HASH,
                    Estado = string.IsNullOrEmpty(response.Estado) ? "RECH" : response.Estado,
                    Errores = response.ListaDeErrores.Select(s => new Error { Codigo = s.Codigo, Descripcion = s.Descripcion + "-" + s.DatoComplementario1 +"-" + s.DatoComplementario2 + "-" + s.DatoComplementario3 +"-" + s.DatoComplementario4 }).ToList()
                };

            }
            catch (Exception exc)
            {
                // This catch collects parse failures in the mapping (dates, CUIT, amounts, item
                // numbers) and reports them as code 9999 with the exception message.
                return new Respuesta()
                {
                    Hash = null,
                    Estado = "RECH",
                    Errores = new List<Error> { new Error() { Codigo = 9999, Descripcion = exc.Message } }
                };
            }
        }

        /// <summary>
        /// Controla stock y franquicias de devolucion de venta al publico.
        /// </summary>
        /// <param name="devolucion">Transaccion de devolucion.</param>
        /// <param name="autenticacion">Credenciales de autenticacion.</param>
        /// <returns>Respuesta.</returns>
        public static Respuesta AutorizarDevolucion(Transaccion devolucion, Autenticacion autenticacion)
        {
            NotaDeCreditoDebitoRta response;
            try
            {
                response = null;

                if (wsClient != null) wsClient.Abort();
                wsClient = new wgeszonafrancaventaminoristaSoapClient();
                //Convertimos los datos obtenidos en un objeto aceptado por el WS
                var aut = ConvertToWSAutenticacion(autenticacion);
                //Mapeamos los datos para formar el XML de request
                var requestWS = new CabeceraNotaCreditoDebito
                {
                    CuitVendedor = devolucion.CUIT,
                    FechaEmisionComprobante = DateTime.Parse(devolucion.FechaEmision),
                    NumeroComprobanteVenta = devolucion.NumeroComprobanteRef,
                    TipoComprobanteVenta = devolucion.TipoComprobanteRef,
                    IndicadorDevolucionTotal = devolucion.DevolucionTotal,
                    IndicadorModificaValor = devolucion.ModificaValor,
                    PuntoDeVenta = devolucion.NumPtoVta,
                    IndicadorContingencia = devolucion.Contingencia,
                    TipoComprobanteNotaCreditoDebito = devolucion.TipoComprobante,
                    NumeroNotaDebitoCredito = devolucion.NumeroComprobante,
                    ListaAdquirientes = getAdquirienteDevolucion(devolucion.Clientes),
                    ListaItems = !devolucion.DevolucionTotal ? getItemDetalleDevolucion(devolucion.Items) : null
                };

                //Creamos el mensaje de Request 
                ActivaTLS();
                string requestXML = Serealize(requestWS); 
                //y Authorizacion
                string auth = Serealize(aut);
                writeLog("INF", "Request=" + requestXML);

                try
                {
                    //Enviamos la solicitud
                    response = wsClient.NotaDeCreditoDebito(aut, requestWS);
                }
                catch
                {
                    //Si no existe la URL configurada en el wsClient retorna RECHAZADO
                    return new Respuesta()
                    {
                        Hash = null,
                        Estado = "RECH",
                        Errores = new List<Error> { new Error() { Codigo = 9000, Descripcion = "No fue posible conectarse a la URL configurada" } }
                    };
                }

                string responseXML = Serealize(response);
                writeLog("INF", "Response=" + responseXML);
                //Almacenamos la transaccion.
                try
                {
                    // Same naming pattern as for sales, using the note's type and number instead
                    // of the sale's.
                    var file = requestWS.FechaEmisionComprobante.ToString("yyyyMMdd") + @"\" + requestWS.PuntoDeVenta + "_" + requestWS.TipoComprobanteNotaCreditoDebito + "-" + requestWS.NumeroNotaDebitoCredito + ".Xml";
                    writeTransaction("DEV", file, auth, requestXML, responseXML);
                }
                catch { }

                //Retornamos la respuesta.
                return new Respuesta()
                {
                    Hash = response.HASH,
                    Estado = string.IsNullOrEmpty(response.Estado) ? "RECH" : response.Estado,
                    Errores = response.ListaDeErrores.Select(s => new Error { Codigo = s.Codigo, Descripcion = s.Descripcion + "-" + s.DatoComplementario1 + "-" + s.DatoComplementario2 + "-" + s.DatoComplementario3 + "-" + s.DatoComplementario4 }).ToList()
                };
            }
            catch (Exception exc)
            {
                return new Respuesta()
                {
                    Hash = null,
                    Estado = "RECH",
                    Errores = new List<Error> { new Error() { Codigo = 9999, Descripcion = exc.Message} }
                };
            }
        }

        /// <summary>
        /// Controla disponibilidad del WS.
        /// </summary>
        /// <returns>Estado de los servidores.</returns>
        public static bool ComprobarServicio()
        {
            ResultadoEjecucionDummy res;
            try
            {
                if (wsClient != null) wsClient.Abort();
                wsClient = new wgeszonafrancaventaminoristaSoapClient();

                ActivaTLS();

                res = wsClient.Dummy();

                // The service counts as available only when the application, authentication and
                // database servers all report "OK". Any other value, or an exception, yields
                // false.
                if (res.AppServer == "OK" && res.AuthServer == "OK" && res.DbServer == "OK")
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Objetos Convertidos
        /// <summary>
        /// Convierte las credenciales recibidas en un objeto accesso por el WS.
        /// </summary>
        /// <param name="autenticacion">Credenciales.</param>
        /// <returns>Objeto válido para el WS.</returns>
        private static WSAutenticacionAduana ConvertToWSAutenticacion(Autenticacion autenticacion)
        {
            try
            {
                var aut =  new WSAutenticacionAduana
                {
                    Aduana = autenticacion.Aduana,
                    CuitEmpresaConectada = long.Parse(autenticacion.CUIT),
                    Rol = autenticacion.Rol,
                    Sign = autenticacion.Sign,
                    TipoAgente = autenticacion.TipoAgente,
                    Token = autenticacion.Token,
                };
                return aut;
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack. The public methods turn the exception into
                // a 9999 result.
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="clientes">Lista de clientes.</param>
        /// <returns>Lista de adquirientes válida para el WS.</returns>
        private static Adquiriente[] getAdquirientes(List<Cliente> clientes)
        {
            try
            {
                // A null client list throws here. An empty list sends an empty array.
                var adquirientes = clientes.Select(s => new Adquiriente
                {
                    IndicadorAcumulaFranquicia = s.AcumulaFranquicia,
                    IndicadorAfectaFraquicia = s.AfectaFranquicia,
                    IndicadorMayorDeEdad = s.MayorDeEdad,
                    IndicadorResidente = s.Residente,
                    MontoFranquicia = decimal.Parse(s.MontoFranquicia, CultureInfo.InvariantCulture),
                    Nacionalidad = s.Nacionalidad,
                    NumeroDocumento = s.NumeroDocumento,
                    TipoDocumento = s.TipoDocumento
                }).ToList();
                return adquirientes.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="items">Lista de items.</param>
        /// <returns>Lista de items válida para el WS.</returns>
        private static ItemDetalle[] getItemDetalle(List<Item> items)
        {
            try
            {
                var lstIt = items.Select(s => new ItemDetalle
                {
                    CantidadVendidaCP = s.Cantidad,
                    CodigoBarras = s.CodigoBarras,
                    CodigoProducto = s.CodigoProducto,
                    Descripcion = s.Descripcion.Length > 35 ?  s.Descripcion.Substring(0, 35) : s.Descripcion,
                    MontoBonificacionDescuento = s.Descuento,
                    MontoPrecioUnitario = s.Precio,
                    MontoSubtotalBienAdquirido = s.Total,
                    ListaDestinacionAAfectar = getDestinacionAfectar(s.Destinaciones)
                }).ToList();
                return lstIt.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="destinaciones">Lista de destinaciones.</param>
        /// <returns>Lista de destinaciones a afectar válida para el WS.</returns>
        private static DestinacionAfectar[] getDestinacionAfectar(List<Destinacion> destinaciones)
        {
            try
            {
                var destAfe = destinaciones.Select(s => new DestinacionAfectar
                {
                    CantidadVendida = s.Cantidad,
                    Destinacion = s.DestinacionId,
                    NumeroItem = int.Parse(s.NumItem),
                    NumeroSubitem = int.Parse(s.NumSubItem)
                }).ToList();
                return destAfe.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="clientes">Lista de clientes.</param>
        /// <returns>Lista de adquirientes para devolución válida para el WS.</returns>
        private static AdquirienteDevolucion[] getAdquirienteDevolucion(List<Cliente> clientes)
        {
            try
            {
                var adquirientes = clientes.Select(s => new AdquirienteDevolucion
                {
                    MontoADesafectarFranquicia = Math.Abs(decimal.Parse(s.MontoFranquicia, CultureInfo.InvariantCulture)),
                    NumeroDocumento = s.NumeroDocumento,
                    TipoDocumento = s.TipoDocumento
                }).ToList();
                return adquirientes.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="items">Lista de items.</param>
        /// <returns>Lista de items para devolución válida para el WS.</returns>
        private static ItemDetalleDevolucion[] getItemDetalleDevolucion(List<Item> items)
        {
            try
            {
                var lstIt = items.Select(s => new ItemDetalleDevolucion
                {
                    CantidadARevertir =  Math.Abs(s.Cantidad),
                    CodigoBarras = s.CodigoBarras,
                    MontoBonificacionDescuento = Math.Abs(s.Descuento),
                    MontoPrecioUnitario = Math.Abs(s.Precio),
                    MontoBienAdquirido = Math.Abs(s.Total),
                    ListaDestinacionADesafectar = getDestinacionADesafectar(s.Destinaciones)
                }).ToList();
                return lstIt.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convierte en un objeto aceptado por el WS.
        /// </summary>
        /// <param name="destinaciones">Lista de destinaciones.</param>
        /// <returns>Lista de destinaciones a desafectar válida para el WS.</returns>
        private static DestinacionADesafectar[] getDestinacionADesafectar(List<Destinacion> destinaciones)
        {
            try
            {
                var destAfe = destinaciones.Select(s => new DestinacionADesafectar
                {
                    CantidadADesafectar = Math.Abs(s.Cantidad),
                    Destinacion = s.DestinacionId,
                    NumeroItem = int.Parse(s.NumItem),
                    NumeroSubitem = int.Parse(s.NumSubItem)
                }).ToList();
                return destAfe.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        } 
        #endregion
    }
}
