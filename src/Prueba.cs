/*
 * Demonstrates Nomina by building two records and printing one salary after a rejected update.
 */
using System;

namespace PRUEBA_EXAMEN
{
    public enum TPuesto : byte { Junior, Senior, Jefe, Arquitecto }

    class Prueba
    {
        public static void instanciarObjetos() {
            Nomina Nomina1 = new Nomina();
            Nomina Nomina2 = new Nomina("Marta Elena", 35);
            Nomina1.NombreCompleto = "Pablo Ortega";
            // This is set after the constructor has already stored 1250.00, so the Jefe increment
            // is not included.
            Nomina1.Puesto = TPuesto.Jefe;

            try
            {
                // 2000.00 is above 1800.75, so validarSB throws and SalarioBase stays at 1250.00.
                Nomina1.SalarioBase = 2000.00;
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }

            Console.WriteLine("El salario neto de " + Nomina1.NombreCompleto + " es de " + Nomina1.SalarioBase);
        }
    }
}
