/*
 * Friends lookup that delivers a string sequence with no error or cancellation information.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.Social
{
	public interface ISocialFriendsService
	{
		void GetFriends (Action<IEnumerable<string>> callback);
	}
}
