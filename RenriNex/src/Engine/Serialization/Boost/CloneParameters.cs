/*
 * Option sets that steer BranoniaFastSerializer.Clone, with GenerateNewIds on by default. Clone
 * compares the presets by reference, so only the shared NewDublicate instance itself takes the
 * static cloning path; an equal copy does not.
 */
namespace RenriNex.Engine.Serialization.Boost
{
	public class CloneParameters
	{
		public bool DublicateLinks;
		public bool CloneMembersOnly;

		public bool GenerateNewIds = true;

		public static CloneParameters Default = new CloneParameters();
		public static CloneParameters NewDublicate = new CloneParameters {GenerateNewIds = true, DublicateLinks = true};
		public static CloneParameters Dublicate = new CloneParameters { GenerateNewIds = false, DublicateLinks = true };
		public static CloneParameters MembersOnly = new CloneParameters { GenerateNewIds = false, DublicateLinks = true, CloneMembersOnly = true };	
	}
}
