/*
 * Keeps a best-times table of at most ten Score entries, which AddScore holds in ascending
 * Duration order, and maps it to XML through XmlSerializer attributes. TopScore tells whether a
 * time would qualify, and AddScore inserts it in order and trims the table.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace SodukuPro
{
	[XmlRoot(Namespace="http://www.BririMex.com/GameScoresSchema.xsd",IsNullable=false)]
	[XmlType(Namespace="http://www.BririMex.com/GameScoresSchema.xsd")]
	public class Scores
	{
		private const int maxNumber = 10;
		private ArrayList _scores = new ArrayList();

		public Scores()
		{
		}

		/// <summary>
		/// The ArrayList is untyped, so this tells the serializer that each element is a Score.
		/// </summary>
		[XmlArrayItem(typeof(Score))]
		public ArrayList Entries
		{
			get { return _scores; }
			set { _scores = value; }
		}

		/// <summary>
		/// Returns true when the table is not yet full, or when the duration is strictly shorter
		/// than some entry, so a tie with the slowest entry of a full table does not qualify.
		/// </summary>
		public bool TopScore(DateTime duration)
		{
			bool ret = false;

			if(_scores.Count >= maxNumber)
			{
				foreach(Score tmp in _scores)
				{
					if(duration.CompareTo(tmp.Duration) < 0)
					{
						ret = true;
						break;
					}
				}
			}
			else
				ret = true;

			return(ret);
		}

		public void AddScore(string name, DateTime duration)
		{
			if(_scores.Count > 0)
			{
				int i=0;
				bool added = false;
				foreach(Score tmp in _scores)
				{
					// Strict comparison places equal times after existing ones. For example, 3:00
					// inserted into 2:00, 3:00, 4:00 lands at index 2.
					if(duration.CompareTo(tmp.Duration) < 0)
					{
						_scores.Insert(i, new Score(name, duration));
						added = true;
						break;
					}
					i++;
				}
				if(!added)
					_scores.Add(new Score(name, duration));
				// If the new entry was appended as the eleventh, it is removed here.
				while(_scores.Count > maxNumber)
					_scores.RemoveAt(_scores.Count - 1);
			}
			else
				_scores.Add(new Score(name, duration));
		}
	}

	[XmlType(Namespace="http://www.BririMex.com/GameScoresSchema.xsd")]
	public class Score
	{
		private DateTime _duration;
		private string _name;

		public Score()
		{
			_name = "";
			// Zero ticks is DateTime.MinValue.
			_duration = new DateTime(0);
		}

		public Score(string name, DateTime duration)
		{
			_name = name;
			_duration = duration;
		}

		[XmlAttribute]
		public DateTime Duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		[XmlAttribute]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
	}
}
