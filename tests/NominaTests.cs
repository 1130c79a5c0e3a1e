/*
 * xUnit tests for the payroll class Nomina, covering the sample program's console output, name and
 * age validation, and the per-position increment added when the base salary is set. Each test
 * builds its own Nomina. Only Console.Out is shared. Failures are expected as plain Exception with
 * exact message text.
 */
using System;
using System.IO;
using Xunit;

namespace PRUEBA_EXAMEN
{
    public class NominaTests
    {
        [Fact]
        public void ElProgramaMuestraElErrorYElSalarioNeto()
        {
            // Console.Out is process-wide, so the original is kept and restored in finally;
            // otherwise a throwing program would leave later tests writing into this StringWriter.
            TextWriter original = Console.Out;
            StringWriter salida = new StringWriter();
            Console.SetOut(salida);
            try
            {
                Prueba.instanciarObjetos();
            }
            finally
            {
                Console.SetOut(original);
            }

            // The comparison is exact, so each of the two lines must end with Environment.NewLine.
            Assert.Equal("El salario base del empleado no se encuentra dentro del intervalo establecido." + Environment.NewLine
                + "El salario neto de Pablo Ortega es de 1250" + Environment.NewLine, salida.ToString());
        }

        [Fact]
        public void ElNombreAdmiteLetrasYEspaciosHasta40()
        {
            Assert.Equal("José Núñez", new Nomina("José Núñez", 30).NombreCompleto);

            // 41 characters is one past the limit; the next case fails on the digit while the
            // space is accepted.
            Exception largo = Assert.Throws<Exception>(() => new Nomina(new String('a', 41), 30));
            Assert.Equal("La cadena no puede superar los 40 carácteres", largo.Message);

            Exception digito = Assert.Throws<Exception>(() => new Nomina("Ana 2", 30));
            Assert.Equal("La cadena solo deberá contener letras", digito.Message);
        }

        [Fact]
        public void ElSalarioSumaElIncrementoDelPuestoDentroDeLosLimites()
        {
            Nomina nomina = new Nomina();
            nomina.Puesto = TPuesto.Jefe;
            nomina.SalarioBase = 1300.00;
            // Jefe adds 405.25 to the assigned value: 1300.00 + 405.25 = 1705.25, with the same
            // offset at 1200.25 and 1800.75.
            Assert.Equal(1705.25, nomina.SalarioBase);

            nomina.SalarioBase = 1200.25;
            Assert.Equal(1605.50, nomina.SalarioBase);
            nomina.SalarioBase = 1800.75;
            Assert.Equal(2206.00, nomina.SalarioBase);

            // 1200.24 is one cent below the accepted 1200.25, and the rejected assignment must
            // keep 2206.00.
            Exception fuera = Assert.Throws<Exception>(() => nomina.SalarioBase = 1200.24);
            Assert.Equal("El salario base del empleado no se encuentra dentro del intervalo establecido.", fuera.Message);
            Assert.Equal(2206.00, nomina.SalarioBase);
        }

        [Fact]
        public void LaEdadSoloAdmiteDe18A65()
        {
            Exception menor = Assert.Throws<Exception>(() => new Nomina("Ana Ruiz", 17));
            Assert.Equal("La edad del empleado no se encuentra dentro del intervalo establecido.", menor.Message);
            Nomina nomina = new Nomina("Ana Ruiz", 18);
            Exception mayor = Assert.Throws<Exception>(() => nomina.Edad = 66);
            Assert.Equal("La edad del empleado no se encuentra dentro del intervalo establecido.", mayor.Message);
            // The failed set keeps 18, and 65 is accepted as the inclusive upper bound.
            Assert.Equal(18, nomina.Edad);
            nomina.Edad = 65;
            Assert.Equal(65, nomina.Edad);
        }

        [Fact]
        public void ElPuestoJuniorQuitaElIncremento()
        {
            Nomina nomina = new Nomina();
            nomina.Puesto = TPuesto.Senior;
            // Switching back to Junior must drop the increment, so the stored salary equals the
            // input.
            nomina.Puesto = TPuesto.Junior;
            nomina.SalarioBase = 1300.00;
            Assert.Equal(1300.00, nomina.SalarioBase);
        }
    }
}
