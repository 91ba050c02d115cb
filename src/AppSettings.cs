namespace Obsalin
{
	public class AppSettings
	{
		public string PhoneFormat { get; set; }
		public string FilterPhoneInitial { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public bool IsSaveOnlyHasPhone { get; set; }
		public int IntervalListMin { get; set; }
		public int IntervalListMax { get; set; }
		public int IntervalNextPageMin { get; set; }
		public int IntervalNextPageMax { get; set; }
		public int IntervalDetailMin { get; set; }
		public int IntervalDetailMax { get; set; }
		public string FilterUrls { get; set; }
		public AppSettings()
		{
			Username="໎ຒໟ໓໑";
			Password="໓໊໒່໓ຒໟ໓໑";
			PhoneFormat=Module1.SERT("",659064207);
			FilterPhoneInitial=Module1.SERT("泟",581332200);
			IsSaveOnlyHasPhone = false;
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			FilterUrls=Module1.SERT("ໞໝ໑ຒ໒໎ຑ໘ໝ່ໝຒ໒໙່ເໟ໎໕່໙໓ຒໟ໓໑ເ໘໓້ໞ໐໙ໟ໐໕ໟ໗ຒ໒໙່ເ\u0EDAໝໟ໙ໞ໓໓໗ຒ໒໙່ເ\u0EDAໟ\u0EDBຑໝ໌໕ຒ໙ໄ໌໓໒໙ໝຒໟ໓໑ເ\u0EDB໓໓\u0EDB໐໙ຑໝ໒ໝ໐\u0EC5່໕ໟ\u0ECFຒໟ໓໑ເ\u0EDB໓໓\u0EDB໐໙ໝ໘\u0ECF໙໎໊໕ໟ໙\u0ECFຒໟ໓໑ເ\u0EDB໓໓\u0EDB໐໙\u0ECF\u0EC5໒໘໕ໟໝ່໕໓໒ຒໟ໓໑ເ\u0EDB໓໓\u0EDB໐໙້\u0ECF໙໎ໟ໓໒່໙໒່ຒໟ໓໑ເ\u0EDB\u0ECF່ໝ່໕ໟຒໟ໓໑ເ໑\u0EDB໕໘ຒໟ໓໑ເ່໕໗່໓໗ຒໟ໓໑ເ່໎ໝໟ໗໕໒\u0EDBຒ\u0EF5໒\u0ECF່ໝ\u0EDB໎ໝ໑ຑ\u0ECF່ຒໟ໓໑ເ໋ໆ໎໗່ຒໟ໓໑",1304628924);
		}
		public static string v2vd64baeb24aabb6bfd2b8f722cb80d()
		{
			return "ead287d2b56d1f07924e4f8f9c408054";
		}
		public static string c132e92e7394446199d2c3cc0f4cde59()
		{
			return "cf935ffcb588ee0f7cdb63e7f5192fee";
		}
		public static string vbb5a1va3ca24v84d908f3862399a1v4()
		{
			return "v5v679a920e71ba54e6ad2c1e6a94436";
		}
		public static string e91c41fe2947929b35858b3501a2cbb9()
		{
			return "fc9edbeaec6807fad8b89ab355c3eff4";
		}
		public static string vda6d9a685eb931ee6a8cd116c3cf565()
		{
			return "v0vf8b2e280ef6f27bav048c64560v99";
		}
		public static string v32434eeb63fdc2e1bc5597af53f3c6d()
		{
			return "vfc98vf86e7e5vcd78eafvf707ba98e8";
		}
		public static string vcf5c9ff2b314cf8ba22887b37880731()
		{
			return "v1807bce32vf6ab9f16v3be070ca6va9";
		}
		public static string v5c84f39f12917cv4128b31578282a14()
		{
			return "ca37311ee877509e502841bf0856d42a";
		}
		public static string vf8a6bcc8f4342b49a50404888ea2b53()
		{
			return "v13a45v25355aeva8a9526a0a9v6a92b";
		}
		public static string vf9768ced0ffaf33c63ce04eb29cf7f3()
		{
			return "b3526eb2471c934d0d9a59ae125c5ca8";
		}
		public static string c0807635f131bf5053f3268476c74073()
		{
			return "vaea31dbv3fvd2a7eebv9499316vb306";
		}
		public static string v432ed89f3a1a8b2d4e2cc7a813bf1cd()
		{
			return "vbfce10v4dv5ef40d2548eb1519927ae";
		}
		public static string v69ef49acca016v04016ead944f9652d()
		{
			return "v56bf7vefdfb5d0a0e8b0vd97v69d51c";
		}
		public static string v14b370d5ea7vb8584aevc215ave7f91()
		{
			return "vvb1f031v95v5e1c33a243f4ed2fc20a";
		}
		public static string vea4948579av7cf9c0vc188d3v30c6ae()
		{
			return "vc36f68839e38d591aaab9e55f8v72b9";
		}
		public static string d9a6d06b32e5f4145eadb4b2a5b8a4b5()
		{
			return "vv56da6f680d06ab46072ea04b6f244e";
		}
		public static string vd9815vd5f890391bff749fc0c56vd48()
		{
			return "veca4b2490vb4d975b8d980ee3v6a326";
		}
		public static string vb3f9bcvec4736vd3515e4ev0a8ff0bb()
		{
			return "cc347b9435f993e62011608d279a59dd";
		}
		public static string cd3d18e62461a4ead672f36a38824402()
		{
			return "v920bae442fd2436dcb4ead9839ee89b";
		}
		public static string e5d42da39ddb616f6e6d417cb13d03b3()
		{
			return "vbcc3dde5v902a3a31f0de32d1vbafc0";
		}
		public static string v5vc3e7f6v825625af00c16428c4c528()
		{
			return "a1fa394e860c691ab159091e1da73ebc";
		}
		public static string vcb60035ca8d7c60dav0cv6eea5cdb42()
		{
			return "f8d841b48d44588a93d31cd50be4d8fa";
		}
		public static string v84abece90b51av70682c105dc1c04v2()
		{
			return "d0540b158f40873a3d96c11088fcc56a";
		}
		public static string e402417b584068a8536b988c55110e7a()
		{
			return "vde9d0ab5288evf95a40v810ce98ve29";
		}
		public static string b14c3682659e892bb2d84dbbc874689b()
		{
			return "bce7385cc95f6c8f8fa15fdfed8219cb";
		}
		public static string b140a80b1ab3fc54261d4dcb00ef724c()
		{
			return "vdca29e25aa86c5vvb9a06d8ee3c7060";
		}
		public static string a2e758e1c1103879d395564f0cefc8d1()
		{
			return "d1d3e3ca5795a7a7641e39eee75a9dba";
		}
		public static string e55491f267e013eae5da5b3424ad4103()
		{
			return "v4a09c4f7dc52edad16ae2de4bd76f50";
		}
		public static string c0401bebb90498be7487964a01b22107()
		{
			return "v7c7ca7a4da6e8v20595v362va8v9e8v";
		}
		public static string vce4b9abd87v6676cef82acf8a7f0a91()
		{
			return "vvd87b4eb1348833af8dd10c7dva87c4";
		}
		public static string f1303054130244b2b58fc33f1632cc98()
		{
			return "dd51a0cc10378af043f41f469cef8b13";
		}
		public static string v4fbbcc1d58ceec8bd3442vf5v90be82()
		{
			return "v2c3acefv101f85e3447435vdfc8b511";
		}
		public static string v107c780311fv680va711ca8e967268a()
		{
			return "db3380efcb728ffc1841f878bd660151";
		}
		public static string v8141a62ada7bb2b8048b126254dfv1c()
		{
			return "va821842c3a693f43173ev3d45eb3fed";
		}
		public static string v46508211dfc2c5d485a4d8va095cdb5()
		{
			return "v1665c595a266a654169020ve627d76a";
		}
		public static string c0585bd574a1fe2180460e5c4c0b17ce()
		{
			return "v1a73f305dva1a4ed57c3bce6f2eef21";
		}
		public static string caf493d8dbdcb831197c06f8d1dc583e()
		{
			return "ve16044vbb4v2c25c55973611fcce62f";
		}
		public static string e0ae99505487e44fca4f91b159fa2faa()
		{
			return "eadcae46ef9ebbcd523680700b7c75de";
		}
		public static string d4e4f87a8189c49d8163fad145b9a581()
		{
			return "vde8c8ve01d90737430a47c5bd84v700";
		}
		public static string ec15a10a295500a48eaacde3a0897c3c()
		{
			return "vvacvfc4192dcd6a07a20e4v78ec6764";
		}
		public static string e4db2bc61bb80cbeccdcf080b552ecdc()
		{
			return "vce3f0vf47a4117066aed44a2v5a6de8";
		}
		public static string f9b3b0d900778f63f392de51876ea63a()
		{
			return "v204f7bfaebdb91vd209v6v9f06155v8";
		}
		public static string vb5ce017e1b4c9974d6dc6evcb7fa41e()
		{
			return "v6c85ba992828a7e605bb90ba55c9v23";
		}
		public static string d321d73d533ffb22e3a7f689399062b7()
		{
			return "vf4cc3b2d8bevff7508af0e222d322d0";
		}
		public static string va3cbadc15deevvef1ef8273b22634df()
		{
			return "vc50e41av3362d99v1cd9b6004cvd34b";
		}
		public static string v527vb71618f83a5600b6750c25e5d96()
		{
			return "v2dv5dfd42b62v08fdv5c8262f8f2c6f";
		}
		public static string f0f5e80cf69a6ae392eb096f2cf1523c()
		{
			return "f3ddfd24f0075da9657f5da088c4b72e";
		}
		public static string db540c1d0d6c6b6b6a6160f0513f8349()
		{
			return "ff24ffddfeeaab2bf16630480718d203";
		}
		public static string a97c8807be2e8529eb958725f4f1de58()
		{
			return "ff753caeafabeffdbe80f8228fa1b9e7";
		}
		public static string c02afc96194503d79451ae5d8ce77b5e()
		{
			return "b10a35c732b475dd5756afaac138a2b5";
		}
	}
}
