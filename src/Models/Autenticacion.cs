/*
 * Plain holder for six text fields used as credentials and identity, with no behavior or
 * validation.
 */
using System;

namespace PRIDAZO.ControlVentas.Models
{
    public class Autenticacion
    {
        public String Token { get; set; }
        public String Sign { get; set; }
        public String CUIT { get; set; }
        public String TipoAgente { get; set; }
        public String Rol { get; set; }
        public String Aduana { get; set; }
    }
}
