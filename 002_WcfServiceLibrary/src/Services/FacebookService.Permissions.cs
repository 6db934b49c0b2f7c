/*
 * Reports whether the current Facebook session holds every requested permission by reading
 * /me/permissions and accepting either of two response layouts; any exception yields false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WcfServiceLibrary.Services {
    partial class FacebookService: IService {

        private bool IsConnected(string permissions) {
            try {
                dynamic me = fb.Get("/me/permissions");
                if (me != null) {
                    // Commas and spaces both separate names, so "email, user_likes" gives two
                    // entries.
                    var perms = permissions.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (me.data.Count > 0) {
                        try {
                            // First layout: one object whose keys are the granted permission
                            // names.
                            if (perms.Count(a => new List<string>(me.data[0].Keys).Contains(a)) == perms.Count()) {
                                return true;
                            }
                        } catch {

                        }
                        // Second layout: one entry per permission, counted only when its status is
                        // "granted".
                        try {
                            var data = ((IEnumerable<dynamic>)me.data);
                            if (data.Count(a => (perms.Contains(a.permission as string) && a.status == "granted") ) == perms.Count()) {
                                return true;
                            }
                        } catch {
                        }
                    }
                }
            } catch {
                
            }
            return false;
        }
    }
}
