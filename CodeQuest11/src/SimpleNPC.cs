namespace CodeQuest11
{
internal class SimpleNPC
	{
		private string name;
		private string bark1;
		private string bark2;

		public SimpleNPC()
		{
			name = "Monty";
			bark1 = "I'm glad to be on this adventure with you.";
			bark2 = "I really hope this adventure is over before dinner.";
		}

		/// <summary>
		/// Arguments are stored as given, with no checks.
		/// </summary>
		public SimpleNPC(string nameIn, string bark1In, string bark2In)
		{
			name = nameIn;
			bark1 = bark1In;
			bark2 = bark2In;
		}

		public string GetName()
		{
			return name;
		}

		public string TalkToMe()
		{
			Random rnd = new Random();
			// The upper bound is exclusive, so barkSelector runs 1 to 100: values 1 to 49 pick bark1 (49 in
			// 100) and 50 to 100 pick bark2 (51 in 100).
			int barkSelector = rnd.Next(1, 101);

			if (barkSelector < 50)
				return bark1;
			else
				return bark2;
		}

		public void ChangeBark1(string bark1In)
		{
			bark1 = bark1In;
		}

		public void ChangeBark2(string bark2In)
		{
			bark2 = bark2In;
		}
	}
}
