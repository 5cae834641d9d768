/*
 * Immutable record of one award's id, title and description, fixed by the constructor.
 */
namespace com.norronor
{
	public class AwardData
	{
		public uint Id { get; }
		public string Title { get; }
		public string Description { get; }

		public AwardData(uint id, string title, string description) {
			Id = id;
			Title = title;
			Description = description;
		}
	}
}
