using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace FMProMobileLibrairie
{
	public static class Clone
	{
		public static T DeepClone<T>(this T obj)
		{
			if (obj == null)
				return obj;
			using (var ms = new MemoryStream())
			{
				// The serializer is built from the runtime type, so a derived object passed as its
				// base type still round-trips with its own members, and preserving references
				// keeps shared and cyclic references intact in the copy. The types beside it are known,
				// so a member holding a subclass of its declared type is copied too.
				var known = obj.GetType().Assembly.GetTypes().Where(t => t.Namespace == obj.GetType().Namespace && t.IsSerializable && !t.IsAbstract && !t.ContainsGenericParameters);
				var formatter = new DataContractSerializer(obj.GetType(), new DataContractSerializerSettings { KnownTypes = known, MaxItemsInObjectGraph = int.MaxValue, PreserveObjectReferences = true });
				formatter.WriteObject(ms, obj);
				// Rewind, or ReadObject would start at the end of the stream.
				ms.Position = 0;

				return (T)formatter.ReadObject(ms);
			}
		}

	}
}
