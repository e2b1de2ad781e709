/*
 * Validates a Panama identity number by running the Python script panama.py through IronPython and
 * checking the is_valid entry of the dictionary its validate function returns.
 */
using IronPython.Hosting;
using IronPython.Runtime;
using Microsoft.Scripting.Hosting;
using System.Collections.Generic;

namespace EvaNu
{
    class DNI_PANAMA
    {
        public bool validar_dni_panama(string dni) {
            bool valido = false;

            // An empty string returns false without starting Python; every other call creates a
            // new runtime.
            if (dni.Length > 0)
            {
                var runtime = Python.CreateRuntime();

                dynamic Panama = runtime.UseFile( @"panama.py" );

                dynamic result = Panama.validate(dni);

                foreach( KeyValuePair<object, object> item in (PythonDictionary)result ) {
                    if (item.Key.ToString() == "is_valid" && item.Value.ToString() == "True")
                    {
                        valido = true;
                    }
                }
            }

            return valido;
        }
    }
}
