// Stand-in for the pomelo client library: its namespace only, which DataModelSerializer.WriteKeys384To511.cs imports;
// a namespace is seen from another assembly only when it holds a type.
namespace pomelo
{
	internal class pomelo
	{
	}
}
