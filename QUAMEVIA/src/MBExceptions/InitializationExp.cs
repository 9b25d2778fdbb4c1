/*
 * Defines the error thrown when object initialization fails; a given message is wrapped as Error -
 * {message}, with null treated as empty.
 */
namespace QUAMEVIA.MBExceptions 
{
    /// <summary>
    /// InitializationExp
    /// Thrown in case of error during the object initialization
    /// </summary>
    public class InitializationExp : System.Exception			
    {
        public InitializationExp(string msg)
            : base("Error - {" + (msg ?? "") + "}")
        {
        }

        public InitializationExp()
        {
        }
    }
}
