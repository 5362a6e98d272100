// Stand-in for the pomelo client library: only its namespace, which DataModelSerializer.9.cs imports.
namespace pomelo
{
}
