/*
 * Wraps a Facebook Graph client for one caller's access token. The constructor resolves the
 * account's numeric id and stored Facebook token, records that token in a map shared by all
 * instances, and verifies it by fetching the user's id and checking the user_photos permission. It
 * returns normally only when that check passes; otherwise it throws, usually with an authorization
 * response carrying the login popup. IsValid later reports false once another instance has stored
 * a different token for the same id.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.ServiceModel.Web;
using System.ServiceModel;
using Facebook;

namespace WcfServiceLibrary.Services {
  partial class FacebookService : IService {
    string zaToken;
    string fbToken;
    ulong zaid;
    string accountId = "";
    FacebookClient fb;
    OpenUrl loginUrl;
    Logger log;

    /// <summary>
    /// Static, so it is shared across instances; every shown access goes through Helper.Lock on the
    /// map itself.
    /// </summary>
    static Dictionary<ulong, string> LastToken = new Dictionary<ulong, string>( );

    public FacebookService( string accessToken, QuaretixAccount za, string culture, Logger log ) {
      this.log = log;
      zaToken = accessToken;
      loginUrl = new OpenUrl {
        Url = string.Format( "https://www.photoservice.example/Client/LoginToFacebook?token={0}&culture={1}", accessToken, culture ),
        Width = 600,
        Height = 500
      };

      if( za == null )
        za = new QuaretixAccount( );

      zaid = za.GetZAID( accessToken );
      fbToken = za.GetFacebookAccessToken( accessToken );

      // Runs under the lock because Dictionary is not safe for concurrent writes from parallel
      // constructors.
      Helper.Lock( LastToken, ( ) => {
        StoreLastToken( );
      } );

      if( string.IsNullOrEmpty( fbToken ) == false ) {
        try {
          fb = new FacebookClient( fbToken );
          dynamic me = fb.Get( "/me?fields=id" );

          var result = CheckResult( me );
          if( result != null )
            throw new ResponseException( result );

          accountId = me.id;

          if( IsConnected( "user_photos" ) == false ) {
            Log( "IsConnected(): FALSE" );
          } else
            return;
        } catch( FacebookOAuthException ex ) {
          Log( ex.Message );
          throw new ResponseException( Response.RequireAuthorization( loginUrl ) );
        }
      } else
        Log( "FB AccessToken is null" );

      // Reached when the stored token is empty or the permission is missing.
      throw new ResponseException( Response.RequireAuthorization( loginUrl ) );
    }

    public bool IsValid( ) {
      bool result = true;

      Helper.Lock( LastToken, ( ) => {
        // An id with no entry counts as valid; a stored "B" against this instance's "A" gives
        // false.
        if( LastToken.ContainsKey( zaid ) && LastToken[zaid] != fbToken )
          result = false;
      } );

      return result;
    }

    bool IsRoot( string[] path ) {
      // Null counts as root, so the other checks need no null test; lengths above three match
      // none.
      return path == null || path.Length == 0;
    }

    bool IsAccount( string[] path ) {
      return IsRoot( path ) == false && path.Length == 1;
    }

    bool IsAlbum( string[] path ) {
      return IsRoot( path ) == false && path.Length == 2;
    }

    bool IsPhoto( string[] path ) {
      return IsRoot( path ) == false && path.Length == 3;
    }
  }
}
