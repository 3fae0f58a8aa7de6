namespace TalvaVik
{
	// Une image de la séquence et sa mise au point (HFR)
	public class Picture
	{
		public double HFR;
		public int Id;
		public string Filter;
	}
}
