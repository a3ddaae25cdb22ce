/*
 * Data shapes for a sales transaction, with no logic or validation. A Transaccion holds header
 * fields and two lists: Items, where each item carries its own list of Destinacion entries, and
 * Clientes. Callers fill and read the properties directly. Nothing here ties item amounts to one
 * another or to the lists, and any list left unassigned stays null.
 */
using System;
using System.Collections.Generic;

namespace PRIDAZO.ControlVentas.Models
{
    public class Transaccion
    {
        public String CUIT { get; set; }
        public String NumPtoVta { get; set; }
        /// <summary>
        /// Kept as text, with no date format or parsing applied here.
        /// </summary>
        public String FechaEmision { get; set; }
        public String TipoComprobante { get; set; }
        public String NumeroComprobante { get; set; }
        public String TipoComprobanteRef { get; set; }
        public String NumeroComprobanteRef { get; set; }
        /// <summary>
        /// Boolean flags default to false when not set.
        /// </summary>
        public Boolean DevolucionTotal { get; set; }
        public Boolean ModificaValor { get; set; }
        public String Contingencia { get; set; }
        public Boolean Devolucion { get; set; }
        public String IndicadorVehiculo { get; set; }

        public List<Item> Items { get; set; }
        public List<Cliente> Clientes { get; set; }
    }

    public class Destinacion
    {
        public String DestinacionId { get; set;}
        public String NumItem { get; set; }
        public String NumSubItem { get; set; }
        /// <summary>
        /// Quantity drawn from this destination; nothing here requires that all Cantidad
        /// values on an item add up to Item.Cantidad.
        /// </summary>
        public decimal Cantidad { get; set; }
    }

    public class Item
    {
        public String CodigoBarras { get; set; }
        public String CodigoProducto { get; set; }
        public String Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Descuento { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// Stored as given; nothing here computes it from Cantidad, Precio and Descuento.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// Null unless assigned, like the other lists.
        /// </summary>
        public List<Destinacion> Destinaciones { get; set; }
    }

    public class Cliente
    {
        public String TipoDocumento { get; set; }
        public String NumeroDocumento { get; set; }
        public String Nacionalidad { get; set; }
        public Boolean Residente { get; set; }
        public Boolean MayorDeEdad { get; set; }
        public Boolean AcumulaFranquicia { get; set; }
        public Boolean AfectaFranquicia { get; set; }
        /// <summary>
        /// Held as text rather than as a decimal like the item amounts, and no format is enforced.
        /// </summary>
        public String MontoFranquicia { get; set; }
    }
}
