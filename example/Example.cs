/*
 * Wires a FacebookService into TTSocialExtension over one in-memory graph and prints each call's
 * outcome.
 */
#:project ../src/Fentaza.Social.csproj
using Fentaza.Social;
using static System.Console;
var facebook = new FacebookService(new SocialGraph { Profile = "Ann", Friends = { "Bob" } });
var social = new TTSocialExtension(facebook);
// This runs before Init and login, so it prints the Not logged in error.
facebook.Post("Hi", r => WriteLine(r.Error));
facebook.Init(r => WriteLine(r.IsSuccess));
social.LoginUsing(SocialService.Facebook, WriteLine);
facebook.PostImage("Hi", new UnityEngine.Texture2D(8, 8), r => WriteLine(r.IsSuccess));
social.GetFriends(SocialService.Facebook, f => WriteLine(string.Concat(f)));
social.GetSocialProfile(SocialService.Facebook, WriteLine);
