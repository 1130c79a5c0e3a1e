/*
 * Holds one employee's payroll record and checks every value set through its properties, throwing
 * an Exception with a Spanish message when a name, age or base salary breaks its rules. Setting
 * Puesto picks a fixed increment. Setting SalarioBase stores the checked amount plus whichever
 * increment is current at that moment. Puesto therefore has to be set before SalarioBase for its
 * increment to count.
 */
using System;

namespace PRUEBA_EXAMEN
{
    public class Nomina
    {
        //contantes
        private const Double SALARIO_SENIOR = 250.75;
        private const Double SALARIO_JEFE = 405.25;
        private const Double SALARIO_ARQUITECTO = 950.55;

        //atributos
        private String _nombreCompleto;
        private int _edad;
        private Double _salarioBase;
        /// <summary>
        /// Increment chosen by the last Puesto assignment; it is read only when SalarioBase is set.
        /// </summary>
        private Double _incrementoSalario;
        private TPuesto _puesto;
        

        //constructores
        public Nomina()
        {
            NombreCompleto = "No indicado";
            _edad = 0;
            Puesto = TPuesto.Junior;
            // Runs after Puesto so that the Junior increment applies: 1250.00 + 0.00 = 1250.00.
            SalarioBase = 1250.00;
        }

        public Nomina(String nombreCompleto, int edad)
        {
            NombreCompleto = nombreCompleto;
            Edad = edad;
            Puesto = TPuesto.Junior;
        }

        public String NombreCompleto
        {
            set
            {
                validarNombre(value);
                _nombreCompleto = value;
            }
            get
            {
                return _nombreCompleto;
            }
        }

        public int Edad {
            set
            {
                validarEdad(value);
                _edad = value;
            }
            get
            {
                return _edad;
            }
        }

        public TPuesto Puesto
        {
            set {
                _puesto = value;
                switch (value)
                {
                    case TPuesto.Senior:
                        _incrementoSalario = SALARIO_SENIOR;
                        break;
                    case TPuesto.Jefe:
                        _incrementoSalario = SALARIO_JEFE;
                        break;
                    case TPuesto.Arquitecto:
                        _incrementoSalario = SALARIO_ARQUITECTO;
                        break;
                    default:
                        _incrementoSalario = 0.00;
                        break;


                }
            }
            get {
                return _puesto;
            }
        }

        public Double SalarioBase
        {
            set
            {
                validarSB(value);
                // Stores base plus increment, so the getter returns the total; for example, Senior
                // with 1300.00 gives 1550.75.
                _salarioBase = value + _incrementoSalario;

            }
            get
            {
                return _salarioBase;
            }
        }


        //metodos
        private void validarNombre(String value)
        {
            // Only letters and spaces are allowed, up to 40 characters; an empty string passes
            // both checks.
            if (value.Length > 40)
            {
                throw new Exception("La cadena no puede superar los 40 carácteres");
            }

            Boolean soloLetras = true;

            for (int i = 0; i < value.Length; i++)
            {
                if ((Char.IsLetter(value[i]) == false) && (value[i] != ' '))
                {
                    soloLetras = false;
                }
            }

            if (soloLetras == false)
            {
                throw new Exception("La cadena solo deberá contener letras");
            }
        }

        private void validarEdad(int value)
        {
            // Both limits are inclusive, so 18 and 65 pass.
            if (value < 18 || value > 65)
            {
                throw new Exception("La edad del empleado no se encuentra dentro del intervalo establecido.");
            }
        }

        private void validarSB(Double value)
        {
            // The inclusive range is checked before the increment is added, so the stored total
            // can go above 1800.75.
            if (value < 1200.25 || value > 1800.75)
            {
                throw new Exception("El salario base del empleado no se encuentra dentro del intervalo establecido.");
            }
        }
    }
}
