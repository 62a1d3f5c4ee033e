/*
 * Checks three things about DataAccessGeneric.CreateGenericData: its default result type, that T
 * needs a parameterless constructor, and that the private static field pathDAL decides where the
 * created type comes from. The third test changes pathDAL through reflection and restores it in
 * finally, so the other tests still see the default.
 */
using System;
using System.Reflection;
using Xunit;

namespace DALFactoryGeneric.Tests
{
    public class CustomerInfo
    {
    }

    public class NoDefaultInfo
    {
        /// <summary>
        /// This is its only constructor and it takes an argument, so the second test expects
        /// MissingMethodException.
        /// </summary>
        public NoDefaultInfo(int id)
        {
        }
    }

    public class DataAccessGenericTests
    {
        [Fact]
        public void CreateGenericDataReturnsConverterOfT()
        {
            Assert.IsType<FileReadWriterDAL.GenericConverterData<CustomerInfo>>(DataAccessGeneric.CreateGenericData<CustomerInfo>());
        }

        [Fact]
        public void CreateGenericDataNeedsParameterlessConstructor()
        {
            Assert.Throws<MissingMethodException>(() => DataAccessGeneric.CreateGenericData<NoDefaultInfo>());
        }

        [Fact]
        public void CreateGenericDataUsesAssemblyNamedByAssDAL()
        {
            FieldInfo pathDAL = typeof(DataAccessGeneric).GetField("pathDAL", BindingFlags.NonPublic | BindingFlags.Static);
            Object saved = pathDAL.GetValue(null);
            pathDAL.SetValue(null, "Tests");
            try
            {
                Assert.IsType<global::Tests.GenericConverterData<CustomerInfo>>(DataAccessGeneric.CreateGenericData<CustomerInfo>());
            }
            finally
            {
                pathDAL.SetValue(null, saved);
            }
        }
    }
}

namespace Tests
{
    /// <summary>
    /// The third test expects this type while pathDAL holds "Tests".
    /// </summary>
    public class GenericConverterData<T> : IDAL.IGenericData<T>
    {
    }
}
