namespace NorreVan {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means `new BKTagVectorsClass()` creates the registered COM object
    /// by CLSID, and every extern InternalCall member is forwarded by the runtime to that object,
    /// so no managed bodies may be added here. Member order and DispIds have to keep matching the
    /// type library, because late-bound callers dispatch by DispId. GetEnumerator uses DispId -4,
    /// the COM new-enum id, which lets foreach work: the custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator. Remove takes object marshaled as a VARIANT, so the index can
    /// be passed as any variant-compatible value. Write and Read carry no DispId because they
    /// implement IBKSerialize, and they take a COM IStream. With ClassInterfaceType.None no class
    /// interface is generated, so COM clients reach the class only through the interfaces it lists.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4DC6BA9B-8D37-11D4-AB4D-009027BE31CD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BKTagVectorsClass : IBKTagVectors, BKTagVectors, IBKSerialize, System.Collections.IEnumerable {
        
        /// <summary>
        /// パス   : BKTagVectors -> BKTagVectorsClass::GetEnumerator
        /// 
        /// 所属先 : BKTagVectors -> BKTagVectorsClass
        /// 
        /// ﾀｲﾌﾟ   : VirtualMethod
        /// 
        /// 戻り値 : System.Collections.IEnumerator
        /// 
        /// ﾊﾟﾗﾒｰﾀ : なし
        /// 
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        ///Add メソッド
        ///追加
        /// </summary>
        /// <param name="Item">
        ///***********************************
        ///追加要素
        ///***********************************
        /// </param>
        /// <!-- ﾊﾟﾗﾒｰﾀの型は BKTagVector -->
        /// <!-- パラメータの出力はありません -->
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] BKTagVector Item);
        
        /// <summary>
        ///Remove メソッド
        ///削除
        /// </summary>
        /// <param name="Index">
        ///***********************************
        ///削除する要素番号
        ///***********************************
        /// </param>
        /// <!-- ﾊﾟﾗﾒｰﾀの型は System.Object -->
        /// <!-- パラメータの出力はありません -->
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        ///Copy メソッド
        ///ｺﾋﾟｰ
        /// </summary>
        /// <param name="Another">
        ///***********************************
        ///ｺﾋﾟｰ元
        ///***********************************
        /// </param>
        /// <!-- ﾊﾟﾗﾒｰﾀの型は BKTagVectors -->
        /// <!-- パラメータの出力はありません -->
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] BKTagVectors Another);
        
        /// <summary>
        ///Clear メソッド
        ///初期化
        /// </summary>
        /// <!-- ﾊﾟﾗﾒｰﾀの型はありません -->
        /// <!-- パラメータの出力はありません -->
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        ///Write メソッド
        ///Write
        /// </summary>
        /// <param name="IStream">
        ///説明文なし
        /// </param>
        /// <!-- ﾊﾟﾗﾒｰﾀの型は IStream -->
        /// <!-- パラメータの出力はありません -->
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([MarshalAs(UnmanagedType.Interface)] IStream IStream);
        
        /// <summary>
        ///Read メソッド
        ///Read
        /// </summary>
        /// <param name="IStream">
        ///説明文なし
        /// </param>
        /// <!-- ﾊﾟﾗﾒｰﾀの型は IStream -->
        /// <!-- パラメータの出力はありません -->
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([MarshalAs(UnmanagedType.Interface)] IStream IStream);
    }
}
