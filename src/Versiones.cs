/*
 * Holds six settable properties, an integer id, four strings and a DateTime, with no logic of its
 * own.
 */
using System;

namespace EvaNu
{
    class Versiones
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Version { get; set; }
        public string Enlace { get; set; }
        public DateTime Updated { get; set; }
        public string Logs { get; set; }


    }
}
