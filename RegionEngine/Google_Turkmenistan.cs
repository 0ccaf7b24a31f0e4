/*
 * Four Google engine subclasses whose constructors differ only in the arguments passed to
 * SetRegion: each uses the same region string, and three add a second code.
 */
namespace RegionEngine{
	public class Google_Turkmenistan_English : CommonEngine.Google{
		public Google_Turkmenistan_English() : base(){
      // The only variant here that calls SetRegion with one argument and no second code.
      this.SetRegion("countryTM");
		}
	}

	public class Google_Turkmenistan_Turkoman : CommonEngine.Google{
		public Google_Turkmenistan_Turkoman() : base(){
      this.SetRegion("countryTM","tk");
		}
	}

	public class Google_Turkmenistan_Russian : CommonEngine.Google{
		public Google_Turkmenistan_Russian() : base(){
      this.SetRegion("countryTM","ru");
		}
	}

	public class Google_Turkmenistan_Uzbek : CommonEngine.Google{
		public Google_Turkmenistan_Uzbek() : base(){
      this.SetRegion("countryTM","uz");
		}
	}
}
