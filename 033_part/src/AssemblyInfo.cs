using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 管理組件的一般資訊是透過下列這組屬性控制。
// 變更這些屬性值即可變更組件的相關資訊。
[assembly: AssemblyTitle("NORDABEX.TALK")]
[assembly: AssemblyDescription("範例人壽-清算系統")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("NORDABEX")]
[assembly: AssemblyProduct("NORDABEX.TALK")]
[assembly: AssemblyCopyright("Copyright © 2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// 將 ComVisible 設定為 false 會使得這個組件中的型別
// 對 COM 元件而言為不可見。如果您需要從 COM 存取這個組件中的型別，
// 請在該型別上將 ComVisible 屬性設定為 true。
[assembly: ComVisible(false)]

// 下列 GUID 為公開給 COM 的 typelib 之識別碼
[assembly: Guid("23dd1eb0-c56e-4832-a45a-f3f2fec5b9c0")]

// 組件的版本資訊由下列四個值構成: 
//
//      主要版本
//      次要版本 
//      組建編號
//      修訂編號
//
[assembly: AssemblyVersion("2.31.0.0")]
[assembly: AssemblyFileVersion("2.31.0.0")]
