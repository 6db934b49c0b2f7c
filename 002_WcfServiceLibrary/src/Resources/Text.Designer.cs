namespace WcfServiceLibrary.Resources {
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Text {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WcfServiceLibrary.Resources.Text", typeof(Text).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурсов со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прервано.
        /// </summary>
        internal static string Aborted {
            get {
                return ResourceManager.GetString("Aborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аккаунт не найден.
        /// </summary>
        internal static string AccountNotFound {
            get {
                return ResourceManager.GetString("AccountNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Защита....
        /// </summary>
        internal static string ChangeSecurity {
            get {
                return ResourceManager.GetString("ChangeSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользовательский.
        /// </summary>
        internal static string FB_Custom {
            get {
                return ResourceManager.GetString("FB_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мне.
        /// </summary>
        internal static string FB_Delete_AccessDenied {
            get {
                return ResourceManager.GetString("FB_Delete_AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ссылки.
        /// </summary>
        internal static string FB_Delete_Link {
            get {
                return ResourceManager.GetString("FB_Delete_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всех.
        /// </summary>
        internal static string FB_Everyone {
            get {
                return ResourceManager.GetString("FB_Everyone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Друзей.
        /// </summary>
        internal static string FB_Friends {
            get {
                return ResourceManager.GetString("FB_Friends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Друзья друзей.
        /// </summary>
        internal static string FB_FriendsOfFriends {
            get {
                return ResourceManager.GetString("FB_FriendsOfFriends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неправильный аккаунт.
        /// </summary>
        internal static string InvalidAccount {
            get {
                return ResourceManager.GetString("InvalidAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неправильный путь.
        /// </summary>
        internal static string InvalidPath {
            get {
                return ResourceManager.GetString("InvalidPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Войти....
        /// </summary>
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки.
        /// </summary>
        internal static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фотографии с мобильных устройств.
        /// </summary>
        internal static string MobilePhotos {
            get {
                return ResourceManager.GetString("MobilePhotos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не разрешено.
        /// </summary>
        internal static string NotAllowed {
            get {
                return ResourceManager.GetString("NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено.
        /// </summary>
        internal static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа видимостиВидимые для....
        /// </summary>
        internal static string RemoveShare {
            get {
                return ResourceManager.GetString("RemoveShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизуйтесь, пожалуйста.
        /// </summary>
        internal static string RequireAuthorization {
            get {
                return ResourceManager.GetString("RequireAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить.
        /// </summary>
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SetAccessToken не вызывался.
        /// </summary>
        internal static string SetAccessTokenNotCalled {
            get {
                return ResourceManager.GetString("SetAccessTokenNotCalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общий доступ....
        /// </summary>
        internal static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступен для....
        /// </summary>
        internal static string SharedList {
            get {
                return ResourceManager.GetString("SharedList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить как обложку альбома.
        /// </summary>
        internal static string UpdateAlbumCover {
            get {
                return ResourceManager.GetString("UpdateAlbumCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отключить скачивание.
        /// </summary>
        internal static string Z_DisableDownload {
            get {
                return ResourceManager.GetString("Z_DisableDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невидимый.
        /// </summary>
        internal static string Z_Invisible {
            get {
                return ResourceManager.GetString("Z_Invisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требовать пароль.
        /// </summary>
        internal static string Z_Pwd {
            get {
                return ResourceManager.GetString("Z_Pwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По дате создания.
        /// </summary>
        internal static string Z_SortKeys_Albums_Created {
            get {
                return ResourceManager.GetString("Z_SortKeys_Albums_Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По дате съемки.
        /// </summary>
        internal static string Z_SortKeys_Albums_Firstdate {
            get {
                return ResourceManager.GetString("Z_SortKeys_Albums_Firstdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По названию (A - Z).
        /// </summary>
        internal static string Z_SortKeys_Albums_Name {
            get {
                return ResourceManager.GetString("Z_SortKeys_Albums_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По дате изменения.
        /// </summary>
        internal static string Z_SortKeys_Albums_Updated {
            get {
                return ResourceManager.GetString("Z_SortKeys_Albums_Updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вручную.
        /// </summary>
        internal static string Z_SortKeys_Photos_Custom {
            get {
                return ResourceManager.GetString("Z_SortKeys_Photos_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По дате добавления в альбом.
        /// </summary>
        internal static string Z_SortKeys_Photos_Inserted {
            get {
                return ResourceManager.GetString("Z_SortKeys_Photos_Inserted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Водяной знак.
        /// </summary>
        internal static string Z_Wtm {
            get {
                return ResourceManager.GetString("Z_Wtm", resourceCulture);
            }
        }
    }
}
