/*
 * Empty IGenericData<T> implementation that the tests expect the factory to create by default.
 */
namespace FileReadWriterDAL
{
    public class GenericConverterData<T> : IDAL.IGenericData<T>
    {
    }
}
