// Stand-in for the networks' servers and dialogs, which can't be reached here: one user's data, in memory.
using System;
using System.Collections.Generic;

namespace Fentaza.Social
{
	public class SocialGraph
	{
		public string Profile;
		public bool UserCancels;
		public List<object> Feed = new List<object>(), Photos = new List<object>(), Invites = new List<object>();
		public List<string> Friends = new List<string>(), Follows = new List<string>(), Followers = new List<string>();

		public string LogIn()
		{
			return UserCancels ? null : Guid.NewGuid().ToString("N");
		}
	}
}
