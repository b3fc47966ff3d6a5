/*
 * Objects that accept a Marshaller through SetMarshaller.
 */
namespace lib.WpfExtensions.Core.Data
{
    public interface IMarshallableObject
    {
        void SetMarshaller(Marshaller marshaller);
    }
}
