using System;
using Xunit;

namespace DALFactoryGeneric.Tests
{
    public class CustomerInfo
    {
    }

    public class NoDefaultInfo
    {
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
    }
}
