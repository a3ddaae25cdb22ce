/*
 * xUnit tests that drive Aduana's public calls against the ServicioZonaFranca stub. xUnit builds a
 * new class instance for each test, so every test starts its own stub, which loads its stock
 * again, and Dispose stops that stub afterwards. Venta and Nota build a sale and the credit note
 * that refers to it, so a test authorises the sale first when it needs the note approved. Some
 * tests stop the stub themselves to check the replies when the service can't be reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PRIDAZO.ControlVentas.Models;
using PRIDAZO.ControlVentas.Stubs;
using Xunit;

namespace PRIDAZO.ControlVentas.Tests
{
    public class AduanaTests : IDisposable
    {
        /// <summary>
        /// Fixed folder that the first test clears and then reads back. The copies are expected in
        /// a dated subfolder, and the log file directly inside this folder.
        /// </summary>
        private const string DirLog = "C:/VELDALIX/Log";
        private readonly ServicioZonaFranca servicio = new ServicioZonaFranca();
        private readonly Autenticacion autenticacion = new Autenticacion { Token = "token", Sign = "sign", CUIT = "20123456789", TipoAgente = "TRAN", Rol = "EXPO", Aduana = "018" };

        public AduanaTests()
        {
            servicio.Iniciar();
        }

        public void Dispose()
        {
            servicio.Detener();
        }

        /// <summary>
        /// Only the watch's quantity varies: its Total is 50 times that quantity, and its one
        /// destination asks for the same amount. The tests expect 1 and 2 units to pass the stock
        /// check and 4 to fail.
        /// </summary>
        private static Transaccion Venta(decimal cantidad)
        {
            return new Transaccion
            {
                CUIT = "20123456789", NumPtoVta = "3", FechaEmision = DateTime.Today.ToString("yyyy-MM-dd"), TipoComprobante = "6", NumeroComprobante = "1234", Contingencia = "N", IndicadorVehiculo = "N",
                Clientes = new List<Cliente> { new Cliente { TipoDocumento = "DNI", NumeroDocumento = "30111222", Nacionalidad = "AR", AfectaFranquicia = true, MontoFranquicia = "250.00" } },
                Items = new List<Item>
                {
                    new Item { CodigoBarras = "7790001000011", CodigoProducto = "P1", Descripcion = "Perfume", Cantidad = 2, Precio = 100, Total = 200,
                        Destinaciones = new List<Destinacion> { new Destinacion { DestinacionId = "18001ZFI01000001X", NumItem = "1", NumSubItem = "1", Cantidad = 2 } } },
                    new Item { CodigoBarras = "7790001000028", CodigoProducto = "P2", Descripcion = "Reloj", Cantidad = cantidad, Precio = 50, Total = 50 * cantidad,
                        Destinaciones = new List<Destinacion> { new Destinacion { DestinacionId = "18001ZFI01000002Y", NumItem = "1", NumSubItem = "1", Cantidad = cantidad } } }
                }
            };
        }

        /// <summary>
        /// Note type 8, number 77, at point of sale 3, referring to sale type 6 number 1234 as
        /// Venta builds it. With total true, the tests pass null items.
        /// </summary>
        private static Transaccion Nota(bool total, List<Item> items)
        {
            return new Transaccion
            {
                CUIT = "20123456789", NumPtoVta = "3", FechaEmision = DateTime.Today.ToString("yyyy-MM-dd"), TipoComprobante = "8", NumeroComprobante = "77",
                TipoComprobanteRef = "6", NumeroComprobanteRef = "1234", DevolucionTotal = total, Contingencia = "N", Items = items,
                Clientes = new List<Cliente> { new Cliente { TipoDocumento = "DNI", NumeroDocumento = "30111222", MontoFranquicia = "-50.00" } }
            };
        }

        [Fact]
        public void AutorizarVenta_ApruebaLogueaYGuardaLaCopia()
        {
            // Removing the folder first means the files read below can only come from this call.
            if (Directory.Exists(DirLog)) Directory.Delete(DirLog, true);

            var respuesta = Aduana.AutorizarVenta(Venta(1), autenticacion);

            Assert.Equal("APRO", respuesta.Estado);
            Assert.False(string.IsNullOrEmpty(respuesta.Hash));
            Assert.Empty(respuesta.Errores);
            // The copy prefix is the dated folder, then 3_6-1234_ for point of sale, type and
            // number, followed by Request.Xml or Response.xml.
            var copia = DirLog + "/" + DateTime.Today.ToString("yyyyMMdd") + "/3_6-1234_";
            Assert.Contains("<argCabeceraParams", File.ReadAllText(copia + "Request.Xml"));
            Assert.Contains(respuesta.Hash, File.ReadAllText(copia + "Response.xml"));
            Assert.Contains("Request=", File.ReadAllText(DirLog + "/Aduana_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
        }

        [Fact]
        public void AutorizarDevolucion_ApruebaLaNotaParcialYLaTotalSinItems()
        {
            // Two watches are sold. The partial note returns that same item with quantity 2, and
            // the total note, sent afterwards with no items, is expected to be approved too.
            var venta = Venta(2);
            Aduana.AutorizarVenta(venta, autenticacion);

            var parcial = Aduana.AutorizarDevolucion(Nota(false, new List<Item> { venta.Items[1] }), autenticacion);
            var total = Aduana.AutorizarDevolucion(Nota(true, null), autenticacion);

            Assert.Equal("APRO", parcial.Estado);
            Assert.False(string.IsNullOrEmpty(parcial.Hash));
            Assert.Equal("APRO", total.Estado);
            Assert.Empty(total.Errores);
        }

        [Fact]
        public void ComprobarServicio_VerdaderoSoloConElServicioArriba()
        {
            Assert.True(Aduana.ComprobarServicio());
            servicio.Detener();
            Assert.False(Aduana.ComprobarServicio());
        }

        [Fact]
        public void SinServicio_RechazaConCodigo9000()
        {
            // With the stub stopped before either call, each reply is expected to hold exactly one
            // error, code 9000.
            servicio.Detener();

            var venta = Aduana.AutorizarVenta(Venta(1), autenticacion);
            var nota = Aduana.AutorizarDevolucion(Nota(true, null), autenticacion);

            Assert.Equal(9000, venta.Errores.Single().Codigo);
            Assert.Equal(9000, nota.Errores.Single().Codigo);
        }

        [Fact]
        public void DatosQueNoSePuedenMapear_RechazanConCodigo9999()
        {
            var fecha = Venta(1);
            fecha.FechaEmision = "no es fecha";
            // Each call carries one value that can't be mapped: a date that isn't a date, or a
            // CUIT written with hyphens. This Autenticacion also leaves out TipoAgente, Rol and
            // Aduana.
            var cuit = new Autenticacion { Token = "token", Sign = "sign", CUIT = "20-12345678-9" };

            var porFecha = Aduana.AutorizarVenta(fecha, autenticacion);
            var porCuit = Aduana.AutorizarDevolucion(Nota(true, null), cuit);

            Assert.Equal("RECH", porFecha.Estado);
            Assert.Equal(9999, porFecha.Errores.Single().Codigo);
            Assert.Equal(9999, porCuit.Errores.Single().Codigo);
        }

        [Fact]
        public void RechazoDelServicio_DevuelveCadaErrorConSusDatosComplementarios()
        {
            // Four watches ask for more of destination 18001ZFI01000002Y than the tests expect in
            // stock. A single error is expected, with its text followed by destination, item and
            // subitem, each ending in a hyphen.
            var respuesta = Aduana.AutorizarVenta(Venta(4), autenticacion);

            Assert.Equal("RECH", respuesta.Estado);
            Assert.Null(respuesta.Hash);
            Assert.Equal("Stock insuficiente-18001ZFI01000002Y-1-1-", respuesta.Errores.Single().Descripcion);
        }
    }
}
