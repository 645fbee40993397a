namespace LanvoNix.Menu
{
    /// <summary>
    /// メニュー位置情報クラス.
    /// </summary>
    public class MenuLocation<TType, TConfig> where TConfig: AMenuConfig<TType>
    {
        /// <summary>
        /// メニュー挿入位置を 取得/設定します。
        /// </summary>
        public MenuLocationType Location { get; set; }

        /// <summary>
        /// 挿入基準とするリファレンスを取得/設定します。
        /// </summary>
        public TType Reference { get; set; }

        /// <summary>
        /// ユーザーが定義したメニュー を取得/設定します。
        /// </summary>
        public TConfig Config { get; set; }

        /// <summary>
        /// メニュー拡張クラス インスタンスを初期化します。
        /// </summary>
        /// <param name="locRef">挿入基準とするリファレンス</param>
        /// <param name="pos">メニュー挿入位置</param>
        /// <param name="config">ユーザーが定義したメニュー</param>
        public MenuLocation(TType locRef, MenuLocationType pos, TConfig config)
        {
            // The config is placed relative to Reference, an existing menu value of the same enum,
            // on the side that Location gives.
            this.Reference = locRef;
            this.Location = pos;
            this.Config = config;
        }
    }
}
