/*
 * Data shapes for a reply: a hash and state string plus a list of Error entries, each a numeric
 * code and description.
 */
using System;
using System.Collections.Generic;

namespace PRIDAZO.ControlVentas.Models
{
    public class Respuesta
    {
        public String Hash { get; set; }
        public String Estado { get; set; }
        /// <summary>
        /// Null until assigned, since no initializer creates the list.
        /// </summary>
        public List<Error> Errores { get; set; }
    }

    public class Error
    {
        public int Codigo { get; set; }
        public String Descripcion { get; set; }
    }
}
