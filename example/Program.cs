/*
 * Builds one sale of two items for a single buyer who uses the franchise, and a credit note that
 * returns the second item. It then calls Aduana's service check, sale authorisation and return
 * authorisation in that order, and prints each result. The note names the sale by type 6 and
 * number 1234 through its reference fields, so it is sent after the sale.
 */
using System;
using System.Collections.Generic;
using PRIDAZO.ControlVentas.Models;

namespace PRIDAZO.ControlVentas.Ejemplo
{
    public static class Program
    {
        public static void Main()
        {
            var autenticacion = new Autenticacion { Token = "token", Sign = "sign", CUIT = "20123456789", TipoAgente = "TRAN", Rol = "EXPO", Aduana = "018" };
            var cliente = new Cliente { TipoDocumento = "DNI", NumeroDocumento = "30111222", Nacionalidad = "AR", Residente = true, MayorDeEdad = true, AfectaFranquicia = true, MontoFranquicia = "250.00" };
            // FechaEmision is today's date as yyyy-MM-dd text. Each item's single destination
            // carries the same quantity as its item: 2 for the perfume and 1 for the watch.
            var venta = new Transaccion
            {
                CUIT = "20123456789", NumPtoVta = "3", FechaEmision = DateTime.Today.ToString("yyyy-MM-dd"), TipoComprobante = "6", NumeroComprobante = "1234", Contingencia = "N", IndicadorVehiculo = "N",
                Clientes = new List<Cliente> { cliente },
                Items = new List<Item>
                {
                    new Item { CodigoBarras = "7790001000011", CodigoProducto = "P1", Descripcion = "Perfume", Cantidad = 2, Precio = 100, Total = 200,
                        Destinaciones = new List<Destinacion> { new Destinacion { DestinacionId = "18001ZFI01000001X", NumItem = "1", NumSubItem = "1", Cantidad = 2 } } },
                    new Item { CodigoBarras = "7790001000028", CodigoProducto = "P2", Descripcion = "Reloj", Cantidad = 1, Precio = 50, Total = 50,
                        Destinaciones = new List<Destinacion> { new Destinacion { DestinacionId = "18001ZFI01000002Y", NumItem = "1", NumSubItem = "1", Cantidad = 1 } } }
                }
            };
            // The note holds the very Item object at venta.Items[1], not a copy, so it returns the
            // watch with its destination and quantity 1. Its buyer carries MontoFranquicia
            // "-50.00".
            var devolucion = new Transaccion
            {
                CUIT = venta.CUIT, NumPtoVta = "3", FechaEmision = venta.FechaEmision, TipoComprobante = "8", NumeroComprobante = "77", TipoComprobanteRef = "6", NumeroComprobanteRef = "1234", Contingencia = "N",
                Clientes = new List<Cliente> { new Cliente { TipoDocumento = "DNI", NumeroDocumento = "30111222", MontoFranquicia = "-50.00" } },
                Items = new List<Item> { venta.Items[1] }
            };

            Console.WriteLine("ComprobarServicio: " + Aduana.ComprobarServicio());
            Mostrar("AutorizarVenta", Aduana.AutorizarVenta(venta, autenticacion));
            Mostrar("AutorizarDevolucion", Aduana.AutorizarDevolucion(devolucion, autenticacion));
        }

        /// <summary>
        /// Prints state and hash on one line, then one indented line per error. A null Errores list
        /// is treated as empty.
        /// </summary>
        private static void Mostrar(string llamada, Respuesta respuesta)
        {
            Console.WriteLine(llamada + ": Estado=" + respuesta.Estado + " Hash=" + respuesta.Hash);
            foreach (var error in respuesta.Errores ?? new List<Error>())
                Console.WriteLine("  " + error.Codigo + " " + error.Descripcion);
        }
    }
}
