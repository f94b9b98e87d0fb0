// Stands in for the namespace of the Fleux UI library, which FordTPMSProvider.cs imports and never
// uses: a namespace exists in C# only when it holds a type.
namespace Fleux.Core { internal static class ImportedOnly { } }
