/*
 * Prints the runtime type that DataAccessGeneric.CreateGenericData returns for CustomerInfo.
 */
using System;
using DALFactoryGeneric;

namespace Examples
{
    public class CustomerInfo
    {
    }

    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine(DataAccessGeneric.CreateGenericData<CustomerInfo>().GetType());
        }
    }
}
