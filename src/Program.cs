/*
 * Entry point that only runs the demonstration in Prueba.
 */
namespace PRUEBA_EXAMEN
{
    class Program
    {
        static void Main(string[] args)
        {
            Prueba.instanciarObjetos();
        }
    }
}
