/*
 * Empty generic interface that both GenericConverterData classes in this document implement.
 */
namespace IDAL
{
    public interface IGenericData<T>
    {
    }
}
