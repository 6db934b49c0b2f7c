/*
 * Serializable record of one change to an item path; InsertTime is not serialized because it has
 * no DataMember attribute.
 */
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
	[DataContract]
	public class Change
	{
		[DataMember]
		public string[] Path;
		[DataMember]
		public long ChangeTime;
		public long InsertTime;
		[DataMember]
		public long Number;
		[DataMember]
		public ChangeType ChangeType;
		[DataMember]
		public ItemType ItemType;
	}
}
