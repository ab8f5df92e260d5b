namespace BetByOddsPark.Properties
{
    /// <summary>
    /// Properties/Resources.resx の画像を取得する厳密に型指定されたリソース クラス
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// このクラスで使用するキャッシュされた ResourceManager インスタンス
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("BetByOddsPark.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap loading_2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("loading_2"))); }
        }
    }
}
