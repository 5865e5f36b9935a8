/// <summary>
///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class LocalizedResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal LocalizedResources() {
    }
    
    /// <summary>
    ///   このクラスで使用する、キャッシュされた ResourceManager インスタンスを返します。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("STE_Config_Util.Properties.Resources", typeof(LocalizedResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   リソースの検索に使用するカルチャを返します。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   リソースの検索に使用するカルチャを設定します。
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    /// <summary>
    ///   DIPスイッチ の型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    internal static System.Drawing.Bitmap GetIconBitmap() {
        object obj = GetResourceManager().GetObject("DIPスイッチ", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   DSW の型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    internal static System.Drawing.Bitmap GetPictureBitmap() {
        object obj = GetResourceManager().GetObject("DSW", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Logo の型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    internal static System.Drawing.Bitmap GetLogoBitmap() {
        object obj = GetResourceManager().GetObject("Logo", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
