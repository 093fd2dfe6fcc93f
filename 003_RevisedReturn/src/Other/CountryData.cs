using System.Collections.Generic;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Static holder for the country list used in selection. It keeps no state between calls, so it
    /// holds no cache and does nothing to make concurrent callers consistent.
    /// </summary>
    public static class CountryData
    {
        /// <summary>
        /// Builds the list from scratch on every call. That means two decryption lookups per entry,
        /// 286 entries and 572 lookups in all, so callers that need the list repeatedly should keep
        /// their own copy rather than call this again. Because each call returns a new List, a
        /// caller may sort, filter or remove entries without affecting any other caller. The order
        /// returned is exactly the order of the Add calls below: nothing here sorts, deduplicates
        /// or validates the entries. Any code that finds a country by its position in this list
        /// therefore depends on that order staying unchanged.
        /// </summary>
        public static List<Country> GetCountryData()
        {
            // Starts empty. The list only ever grows by the Adds below, and it is returned whole
            // at the end, never trimmed.
            List<Country>ret = new List<Country>();

            // Index 0 is the one entry with an empty code, and only its display text is decrypted.
            // It is added first so that it sits at position 0, ahead of every real country. Code
            // that treats an empty code as "no country chosen" relies on this entry staying first
            // and staying the only one with an empty code. Moving it or adding a second empty-code
            // entry would change what position 0 and an empty code mean to callers.
            ret.Add(new Country("", EncryptedStrings.Get(162084)));
            // From here on, each entry decrypts its code first and its name second. The code
            // argument comes first in the constructor call, matching the code-then-name pair
            // described for Country. Swapping the two lookups in any line would show a code where
            // a name is expected, and the reverse, without any error being raised here.
            ret.Add(new Country(EncryptedStrings.Get(41409), EncryptedStrings.Get(55466)));
            ret.Add(new Country(EncryptedStrings.Get(37601), EncryptedStrings.Get(55494)));
            ret.Add(new Country(EncryptedStrings.Get(50448), EncryptedStrings.Get(55516)));
            ret.Add(new Country(EncryptedStrings.Get(52060), EncryptedStrings.Get(55536)));
            ret.Add(new Country(EncryptedStrings.Get(52098), EncryptedStrings.Get(55556)));
            ret.Add(new Country(EncryptedStrings.Get(52138), EncryptedStrings.Get(55590)));
            ret.Add(new Country(EncryptedStrings.Get(52260), EncryptedStrings.Get(55610)));
            ret.Add(new Country(EncryptedStrings.Get(52374), EncryptedStrings.Get(55628)));
            ret.Add(new Country(EncryptedStrings.Get(52426), EncryptedStrings.Get(55650)));
            ret.Add(new Country(EncryptedStrings.Get(52492), EncryptedStrings.Get(55676)));
            ret.Add(new Country(EncryptedStrings.Get(52556), EncryptedStrings.Get(55715)));
            ret.Add(new Country(EncryptedStrings.Get(52582), EncryptedStrings.Get(55734)));
            ret.Add(new Country(EncryptedStrings.Get(52630), EncryptedStrings.Get(55749)));
            ret.Add(new Country(EncryptedStrings.Get(52674), EncryptedStrings.Get(55760)));
            ret.Add(new Country(EncryptedStrings.Get(52706), EncryptedStrings.Get(55815)));
            ret.Add(new Country(EncryptedStrings.Get(52740), EncryptedStrings.Get(55834)));
            ret.Add(new Country(EncryptedStrings.Get(52762), EncryptedStrings.Get(55849)));
            ret.Add(new Country(EncryptedStrings.Get(52784), EncryptedStrings.Get(55870)));
            ret.Add(new Country(EncryptedStrings.Get(52830), EncryptedStrings.Get(55885)));
            ret.Add(new Country(EncryptedStrings.Get(52884), EncryptedStrings.Get(55928)));
            ret.Add(new Country(EncryptedStrings.Get(52930), EncryptedStrings.Get(55967)));
            ret.Add(new Country(EncryptedStrings.Get(53046), EncryptedStrings.Get(55992)));
            ret.Add(new Country(EncryptedStrings.Get(53082), EncryptedStrings.Get(56013)));
            ret.Add(new Country(EncryptedStrings.Get(37957), EncryptedStrings.Get(56030)));
            ret.Add(new Country(EncryptedStrings.Get(53261), EncryptedStrings.Get(56045)));
            ret.Add(new Country(EncryptedStrings.Get(38147), EncryptedStrings.Get(56060)));
            ret.Add(new Country(EncryptedStrings.Get(38337), EncryptedStrings.Get(56073)));
            ret.Add(new Country(EncryptedStrings.Get(45534), EncryptedStrings.Get(56096)));
            ret.Add(new Country(EncryptedStrings.Get(53452), EncryptedStrings.Get(56111)));
            ret.Add(new Country(EncryptedStrings.Get(53484), EncryptedStrings.Get(56124)));
            ret.Add(new Country(EncryptedStrings.Get(53516), EncryptedStrings.Get(56139)));
            ret.Add(new Country(EncryptedStrings.Get(53568), EncryptedStrings.Get(56182)));
            ret.Add(new Country(EncryptedStrings.Get(53602), EncryptedStrings.Get(56199)));
            ret.Add(new Country(EncryptedStrings.Get(53650), EncryptedStrings.Get(56226)));
            ret.Add(new Country(EncryptedStrings.Get(53742), EncryptedStrings.Get(56239)));
            ret.Add(new Country(EncryptedStrings.Get(53747), EncryptedStrings.Get(56300)));
            ret.Add(new Country(EncryptedStrings.Get(53859), EncryptedStrings.Get(56313)));
            ret.Add(new Country(EncryptedStrings.Get(53935), EncryptedStrings.Get(56330)));
            ret.Add(new Country(EncryptedStrings.Get(54027), EncryptedStrings.Get(56355)));
            ret.Add(new Country(EncryptedStrings.Get(54139), EncryptedStrings.Get(56370)));
            ret.Add(new Country(EncryptedStrings.Get(54181), EncryptedStrings.Get(56387)));
            ret.Add(new Country(EncryptedStrings.Get(54229), EncryptedStrings.Get(56404)));
            ret.Add(new Country(EncryptedStrings.Get(54275), EncryptedStrings.Get(56417)));
            ret.Add(new Country(EncryptedStrings.Get(54303), EncryptedStrings.Get(56438)));
            ret.Add(new Country(EncryptedStrings.Get(54349), EncryptedStrings.Get(56467)));
            ret.Add(new Country(EncryptedStrings.Get(54405), EncryptedStrings.Get(56516)));
            ret.Add(new Country(EncryptedStrings.Get(54469), EncryptedStrings.Get(56525)));
            ret.Add(new Country(EncryptedStrings.Get(54509), EncryptedStrings.Get(56536)));
            ret.Add(new Country(EncryptedStrings.Get(54543), EncryptedStrings.Get(56547)));
            ret.Add(new Country(EncryptedStrings.Get(54563), EncryptedStrings.Get(56580)));
            ret.Add(new Country(EncryptedStrings.Get(54625), EncryptedStrings.Get(56615)));
            ret.Add(new Country(EncryptedStrings.Get(54677), EncryptedStrings.Get(56662)));
            ret.Add(new Country(EncryptedStrings.Get(54731), EncryptedStrings.Get(56679)));
            ret.Add(new Country(EncryptedStrings.Get(54771), EncryptedStrings.Get(56734)));
            ret.Add(new Country(EncryptedStrings.Get(54809), EncryptedStrings.Get(56823)));
            ret.Add(new Country(EncryptedStrings.Get(54849), EncryptedStrings.Get(56838)));
            ret.Add(new Country(EncryptedStrings.Get(54893), EncryptedStrings.Get(56903)));
            ret.Add(new Country(EncryptedStrings.Get(54921), EncryptedStrings.Get(56946)));
            ret.Add(new Country(EncryptedStrings.Get(54967), EncryptedStrings.Get(56971)));
            ret.Add(new Country(EncryptedStrings.Get(54995), EncryptedStrings.Get(57006)));
            ret.Add(new Country(EncryptedStrings.Get(55031), EncryptedStrings.Get(57061)));
            ret.Add(new Country(EncryptedStrings.Get(55053), EncryptedStrings.Get(57082)));
            ret.Add(new Country(EncryptedStrings.Get(55093), EncryptedStrings.Get(57109)));
            ret.Add(new Country(EncryptedStrings.Get(55149), EncryptedStrings.Get(57124)));
            ret.Add(new Country(EncryptedStrings.Get(55320), EncryptedStrings.Get(57133)));
            // The name keys here are smaller than the code keys, which is the reverse of the
            // entries above. The argument order still decides which value is the code and which is
            // the name; the size of the keys does not. Keep the first argument as the code when
            // editing these lines.
            ret.Add(new Country(EncryptedStrings.Get(57175), EncryptedStrings.Get(57146)));
            ret.Add(new Country(EncryptedStrings.Get(57195), EncryptedStrings.Get(57180)));
            ret.Add(new Country(EncryptedStrings.Get(57273), EncryptedStrings.Get(57200)));
            ret.Add(new Country(EncryptedStrings.Get(57295), EncryptedStrings.Get(57278)));
            ret.Add(new Country(EncryptedStrings.Get(57317), EncryptedStrings.Get(57300)));
            ret.Add(new Country(EncryptedStrings.Get(57339), EncryptedStrings.Get(57322)));
            ret.Add(new Country(EncryptedStrings.Get(57381), EncryptedStrings.Get(57344)));
            ret.Add(new Country(EncryptedStrings.Get(57433), EncryptedStrings.Get(57386)));
            ret.Add(new Country(EncryptedStrings.Get(57453), EncryptedStrings.Get(57438)));
            ret.Add(new Country(EncryptedStrings.Get(57469), EncryptedStrings.Get(57458)));
            ret.Add(new Country(EncryptedStrings.Get(57495), EncryptedStrings.Get(57474)));
            ret.Add(new Country(EncryptedStrings.Get(57535), EncryptedStrings.Get(57500)));
            ret.Add(new Country(EncryptedStrings.Get(57555), EncryptedStrings.Get(57540)));
            ret.Add(new Country(EncryptedStrings.Get(57575), EncryptedStrings.Get(57560)));
            ret.Add(new Country(EncryptedStrings.Get(57597), EncryptedStrings.Get(57580)));
            ret.Add(new Country(EncryptedStrings.Get(57669), EncryptedStrings.Get(57602)));
            ret.Add(new Country(EncryptedStrings.Get(57701), EncryptedStrings.Get(57674)));
            ret.Add(new Country(EncryptedStrings.Get(57715), EncryptedStrings.Get(57706)));
            ret.Add(new Country(EncryptedStrings.Get(57735), EncryptedStrings.Get(57720)));
            ret.Add(new Country(EncryptedStrings.Get(57753), EncryptedStrings.Get(57740)));
            ret.Add(new Country(EncryptedStrings.Get(57785), EncryptedStrings.Get(57758)));
            ret.Add(new Country(EncryptedStrings.Get(57823), EncryptedStrings.Get(57790)));
            ret.Add(new Country(EncryptedStrings.Get(57875), EncryptedStrings.Get(57828)));
            ret.Add(new Country(EncryptedStrings.Get(57891), EncryptedStrings.Get(57880)));
            ret.Add(new Country(EncryptedStrings.Get(57911), EncryptedStrings.Get(57896)));
            ret.Add(new Country(EncryptedStrings.Get(57931), EncryptedStrings.Get(57916)));
            ret.Add(new Country(EncryptedStrings.Get(57953), EncryptedStrings.Get(57936)));
            ret.Add(new Country(EncryptedStrings.Get(57969), EncryptedStrings.Get(57958)));
            ret.Add(new Country(EncryptedStrings.Get(57993), EncryptedStrings.Get(57974)));
            ret.Add(new Country(EncryptedStrings.Get(58011), EncryptedStrings.Get(57998)));
            ret.Add(new Country(EncryptedStrings.Get(58035), EncryptedStrings.Get(58016)));
            ret.Add(new Country(EncryptedStrings.Get(58055), EncryptedStrings.Get(58040)));
            ret.Add(new Country(EncryptedStrings.Get(58081), EncryptedStrings.Get(58060)));
            // This code key stands out of sequence with its neighbours. It is still just a key, so
            // leave it as it is. Renumbering it to match the surrounding keys would pick a
            // different stored string.
            ret.Add(new Country(EncryptedStrings.Get(55360), EncryptedStrings.Get(58086)));
            ret.Add(new Country(EncryptedStrings.Get(58095), EncryptedStrings.Get(58102)));
            ret.Add(new Country(EncryptedStrings.Get(58121), EncryptedStrings.Get(58128)));
            ret.Add(new Country(EncryptedStrings.Get(58145), EncryptedStrings.Get(58152)));
            ret.Add(new Country(EncryptedStrings.Get(58165), EncryptedStrings.Get(58172)));
            ret.Add(new Country(EncryptedStrings.Get(58197), EncryptedStrings.Get(58204)));
            ret.Add(new Country(EncryptedStrings.Get(58217), EncryptedStrings.Get(58224)));
            ret.Add(new Country(EncryptedStrings.Get(58235), EncryptedStrings.Get(58242)));
            ret.Add(new Country(EncryptedStrings.Get(58309), EncryptedStrings.Get(58316)));
            ret.Add(new Country(EncryptedStrings.Get(58333), EncryptedStrings.Get(58340)));
            ret.Add(new Country(EncryptedStrings.Get(58359), EncryptedStrings.Get(58366)));
            ret.Add(new Country(EncryptedStrings.Get(58395), EncryptedStrings.Get(58402)));
            ret.Add(new Country(EncryptedStrings.Get(58417), EncryptedStrings.Get(58424)));
            ret.Add(new Country(EncryptedStrings.Get(58439), EncryptedStrings.Get(58446)));
            ret.Add(new Country(EncryptedStrings.Get(58457), EncryptedStrings.Get(58464)));
            ret.Add(new Country(EncryptedStrings.Get(58483), EncryptedStrings.Get(58490)));
            ret.Add(new Country(EncryptedStrings.Get(58499), EncryptedStrings.Get(58506)));
            ret.Add(new Country(EncryptedStrings.Get(58515), EncryptedStrings.Get(58522)));
            ret.Add(new Country(EncryptedStrings.Get(58537), EncryptedStrings.Get(58544)));
            ret.Add(new Country(EncryptedStrings.Get(58567), EncryptedStrings.Get(58574)));
            ret.Add(new Country(EncryptedStrings.Get(58587), EncryptedStrings.Get(58594)));
            ret.Add(new Country(EncryptedStrings.Get(58605), EncryptedStrings.Get(58612)));
            ret.Add(new Country(EncryptedStrings.Get(58627), EncryptedStrings.Get(58634)));
            ret.Add(new Country(EncryptedStrings.Get(58653), EncryptedStrings.Get(58660)));
            ret.Add(new Country(EncryptedStrings.Get(58671), EncryptedStrings.Get(58678)));
            ret.Add(new Country(EncryptedStrings.Get(58705), EncryptedStrings.Get(58712)));
            ret.Add(new Country(EncryptedStrings.Get(58725), EncryptedStrings.Get(58732)));
            ret.Add(new Country(EncryptedStrings.Get(58761), EncryptedStrings.Get(58768)));
            ret.Add(new Country(EncryptedStrings.Get(58781), EncryptedStrings.Get(58788)));
            ret.Add(new Country(EncryptedStrings.Get(58809), EncryptedStrings.Get(58816)));
            ret.Add(new Country(EncryptedStrings.Get(58827), EncryptedStrings.Get(58834)));
            ret.Add(new Country(EncryptedStrings.Get(58859), EncryptedStrings.Get(58866)));
            ret.Add(new Country(EncryptedStrings.Get(58883), EncryptedStrings.Get(58890)));
            ret.Add(new Country(EncryptedStrings.Get(58915), EncryptedStrings.Get(58922)));
            ret.Add(new Country(EncryptedStrings.Get(58947), EncryptedStrings.Get(58954)));
            ret.Add(new Country(EncryptedStrings.Get(58967), EncryptedStrings.Get(58974)));
            ret.Add(new Country(EncryptedStrings.Get(58987), EncryptedStrings.Get(58994)));
            ret.Add(new Country(EncryptedStrings.Get(59015), EncryptedStrings.Get(59022)));
            ret.Add(new Country(EncryptedStrings.Get(59031), EncryptedStrings.Get(59038)));
            ret.Add(new Country(EncryptedStrings.Get(59051), EncryptedStrings.Get(59058)));
            ret.Add(new Country(EncryptedStrings.Get(59073), EncryptedStrings.Get(59080)));
            ret.Add(new Country(EncryptedStrings.Get(59095), EncryptedStrings.Get(59102)));
            ret.Add(new Country(EncryptedStrings.Get(59117), EncryptedStrings.Get(59124)));
            ret.Add(new Country(EncryptedStrings.Get(59135), EncryptedStrings.Get(59142)));
            ret.Add(new Country(EncryptedStrings.Get(59169), EncryptedStrings.Get(59176)));
            ret.Add(new Country(EncryptedStrings.Get(59195), EncryptedStrings.Get(59202)));
            ret.Add(new Country(EncryptedStrings.Get(59223), EncryptedStrings.Get(59230)));
            ret.Add(new Country(EncryptedStrings.Get(59241), EncryptedStrings.Get(59248)));
            ret.Add(new Country(EncryptedStrings.Get(59267), EncryptedStrings.Get(59274)));
            ret.Add(new Country(EncryptedStrings.Get(59295), EncryptedStrings.Get(59302)));
            ret.Add(new Country(EncryptedStrings.Get(59315), EncryptedStrings.Get(59322)));
            ret.Add(new Country(EncryptedStrings.Get(59339), EncryptedStrings.Get(59346)));
            ret.Add(new Country(EncryptedStrings.Get(59381), EncryptedStrings.Get(59388)));
            ret.Add(new Country(EncryptedStrings.Get(59405), EncryptedStrings.Get(59412)));
            ret.Add(new Country(EncryptedStrings.Get(59421), EncryptedStrings.Get(59428)));
            ret.Add(new Country(EncryptedStrings.Get(59439), EncryptedStrings.Get(59446)));
            ret.Add(new Country(EncryptedStrings.Get(59477), EncryptedStrings.Get(59484)));
            ret.Add(new Country(EncryptedStrings.Get(59505), EncryptedStrings.Get(59512)));
            ret.Add(new Country(EncryptedStrings.Get(59533), EncryptedStrings.Get(59540)));
            ret.Add(new Country(EncryptedStrings.Get(59559), EncryptedStrings.Get(59566)));
            ret.Add(new Country(EncryptedStrings.Get(59581), EncryptedStrings.Get(59588)));
            ret.Add(new Country(EncryptedStrings.Get(59601), EncryptedStrings.Get(59608)));
            ret.Add(new Country(EncryptedStrings.Get(59671), EncryptedStrings.Get(59678)));
            ret.Add(new Country(EncryptedStrings.Get(59707), EncryptedStrings.Get(59714)));
            ret.Add(new Country(EncryptedStrings.Get(59729), EncryptedStrings.Get(59736)));
            ret.Add(new Country(EncryptedStrings.Get(59749), EncryptedStrings.Get(59756)));
            ret.Add(new Country(EncryptedStrings.Get(59773), EncryptedStrings.Get(59780)));
            ret.Add(new Country(EncryptedStrings.Get(59801), EncryptedStrings.Get(59808)));
            ret.Add(new Country(EncryptedStrings.Get(59829), EncryptedStrings.Get(59836)));
            ret.Add(new Country(EncryptedStrings.Get(59851), EncryptedStrings.Get(59858)));
            ret.Add(new Country(EncryptedStrings.Get(59879), EncryptedStrings.Get(59886)));
            ret.Add(new Country(EncryptedStrings.Get(59917), EncryptedStrings.Get(59924)));
            ret.Add(new Country(EncryptedStrings.Get(59939), EncryptedStrings.Get(59946)));
            ret.Add(new Country(EncryptedStrings.Get(59957), EncryptedStrings.Get(59964)));
            ret.Add(new Country(EncryptedStrings.Get(59993), EncryptedStrings.Get(60000)));
            ret.Add(new Country(EncryptedStrings.Get(60011), EncryptedStrings.Get(60018)));
            ret.Add(new Country(EncryptedStrings.Get(60041), EncryptedStrings.Get(60048)));
            ret.Add(new Country(EncryptedStrings.Get(60089), EncryptedStrings.Get(60096)));
            ret.Add(new Country(EncryptedStrings.Get(60123), EncryptedStrings.Get(60130)));
            ret.Add(new Country(EncryptedStrings.Get(60151), EncryptedStrings.Get(60158)));
            ret.Add(new Country(EncryptedStrings.Get(60177), EncryptedStrings.Get(60184)));
            ret.Add(new Country(EncryptedStrings.Get(60195), EncryptedStrings.Get(60202)));
            ret.Add(new Country(EncryptedStrings.Get(60217), EncryptedStrings.Get(60224)));
            ret.Add(new Country(EncryptedStrings.Get(60233), EncryptedStrings.Get(60240)));
            ret.Add(new Country(EncryptedStrings.Get(60269), EncryptedStrings.Get(60276)));
            ret.Add(new Country(EncryptedStrings.Get(60325), EncryptedStrings.Get(60332)));
            ret.Add(new Country(EncryptedStrings.Get(60345), EncryptedStrings.Get(60352)));
            ret.Add(new Country(EncryptedStrings.Get(60361), EncryptedStrings.Get(60368)));
            ret.Add(new Country(EncryptedStrings.Get(60385), EncryptedStrings.Get(60392)));
            ret.Add(new Country(EncryptedStrings.Get(60403), EncryptedStrings.Get(60410)));
            ret.Add(new Country(EncryptedStrings.Get(60437), EncryptedStrings.Get(60444)));
            ret.Add(new Country(EncryptedStrings.Get(60457), EncryptedStrings.Get(60464)));
            ret.Add(new Country(EncryptedStrings.Get(60497), EncryptedStrings.Get(60504)));
            ret.Add(new Country(EncryptedStrings.Get(60535), EncryptedStrings.Get(60542)));
            // These three code keys also break the ascending run around them. As above, the exact
            // key is what selects the text, so keep each one paired with its name key on the same
            // line.
            ret.Add(new Country(EncryptedStrings.Get(50841), EncryptedStrings.Get(60559)));
            ret.Add(new Country(EncryptedStrings.Get(50877), EncryptedStrings.Get(60568)));
            ret.Add(new Country(EncryptedStrings.Get(51894), EncryptedStrings.Get(60591)));
            ret.Add(new Country(EncryptedStrings.Get(60624), EncryptedStrings.Get(60631)));
            ret.Add(new Country(EncryptedStrings.Get(60720), EncryptedStrings.Get(60727)));
            ret.Add(new Country(EncryptedStrings.Get(60740), EncryptedStrings.Get(60747)));
            ret.Add(new Country(EncryptedStrings.Get(60764), EncryptedStrings.Get(60771)));
            ret.Add(new Country(EncryptedStrings.Get(60794), EncryptedStrings.Get(60801)));
            ret.Add(new Country(EncryptedStrings.Get(60812), EncryptedStrings.Get(60819)));
            ret.Add(new Country(EncryptedStrings.Get(60834), EncryptedStrings.Get(60841)));
            ret.Add(new Country(EncryptedStrings.Get(60856), EncryptedStrings.Get(60863)));
            ret.Add(new Country(EncryptedStrings.Get(60876), EncryptedStrings.Get(60883)));
            ret.Add(new Country(EncryptedStrings.Get(60896), EncryptedStrings.Get(60903)));
            ret.Add(new Country(EncryptedStrings.Get(60936), EncryptedStrings.Get(60943)));
            ret.Add(new Country(EncryptedStrings.Get(60968), EncryptedStrings.Get(60975)));
            ret.Add(new Country(EncryptedStrings.Get(61018), EncryptedStrings.Get(61025)));
            ret.Add(new Country(EncryptedStrings.Get(61048), EncryptedStrings.Get(61055)));
            ret.Add(new Country(EncryptedStrings.Get(61080), EncryptedStrings.Get(61087)));
            ret.Add(new Country(EncryptedStrings.Get(61138), EncryptedStrings.Get(61145)));
            ret.Add(new Country(EncryptedStrings.Get(61210), EncryptedStrings.Get(61217)));
            ret.Add(new Country(EncryptedStrings.Get(61228), EncryptedStrings.Get(61235)));
            ret.Add(new Country(EncryptedStrings.Get(61254), EncryptedStrings.Get(61261)));
            ret.Add(new Country(EncryptedStrings.Get(61304), EncryptedStrings.Get(61311)));
            ret.Add(new Country(EncryptedStrings.Get(61336), EncryptedStrings.Get(61343)));
            ret.Add(new Country(EncryptedStrings.Get(61358), EncryptedStrings.Get(61365)));
            ret.Add(new Country(EncryptedStrings.Get(61378), EncryptedStrings.Get(61385)));
            ret.Add(new Country(EncryptedStrings.Get(61406), EncryptedStrings.Get(61413)));
            ret.Add(new Country(EncryptedStrings.Get(61438), EncryptedStrings.Get(61445)));
            ret.Add(new Country(EncryptedStrings.Get(61464), EncryptedStrings.Get(61471)));
            ret.Add(new Country(EncryptedStrings.Get(61488), EncryptedStrings.Get(61495)));
            ret.Add(new Country(EncryptedStrings.Get(61512), EncryptedStrings.Get(61519)));
            ret.Add(new Country(EncryptedStrings.Get(61550), EncryptedStrings.Get(61557)));
            ret.Add(new Country(EncryptedStrings.Get(61572), EncryptedStrings.Get(61579)));
            ret.Add(new Country(EncryptedStrings.Get(61604), EncryptedStrings.Get(61611)));
            ret.Add(new Country(EncryptedStrings.Get(61692), EncryptedStrings.Get(61699)));
            ret.Add(new Country(EncryptedStrings.Get(61730), EncryptedStrings.Get(61737)));
            ret.Add(new Country(EncryptedStrings.Get(61748), EncryptedStrings.Get(61755)));
            ret.Add(new Country(EncryptedStrings.Get(61774), EncryptedStrings.Get(61781)));
            ret.Add(new Country(EncryptedStrings.Get(61830), EncryptedStrings.Get(61837)));
            ret.Add(new Country(EncryptedStrings.Get(61848), EncryptedStrings.Get(61855)));
            ret.Add(new Country(EncryptedStrings.Get(61872), EncryptedStrings.Get(61879)));
            ret.Add(new Country(EncryptedStrings.Get(61896), EncryptedStrings.Get(61903)));
            ret.Add(new Country(EncryptedStrings.Get(61922), EncryptedStrings.Get(61929)));
            ret.Add(new Country(EncryptedStrings.Get(61942), EncryptedStrings.Get(61949)));
            ret.Add(new Country(EncryptedStrings.Get(61972), EncryptedStrings.Get(61979)));
            ret.Add(new Country(EncryptedStrings.Get(61990), EncryptedStrings.Get(61997)));
            ret.Add(new Country(EncryptedStrings.Get(62010), EncryptedStrings.Get(62017)));
            ret.Add(new Country(EncryptedStrings.Get(62038), EncryptedStrings.Get(62045)));
            ret.Add(new Country(EncryptedStrings.Get(62062), EncryptedStrings.Get(62069)));
            ret.Add(new Country(EncryptedStrings.Get(62168), EncryptedStrings.Get(62175)));
            ret.Add(new Country(EncryptedStrings.Get(62230), EncryptedStrings.Get(62237)));
            ret.Add(new Country(EncryptedStrings.Get(62318), EncryptedStrings.Get(62325)));
            ret.Add(new Country(EncryptedStrings.Get(62384), EncryptedStrings.Get(62391)));
            ret.Add(new Country(EncryptedStrings.Get(62464), EncryptedStrings.Get(62471)));
            ret.Add(new Country(EncryptedStrings.Get(62506), EncryptedStrings.Get(62513)));
            ret.Add(new Country(EncryptedStrings.Get(62602), EncryptedStrings.Get(62609)));
            ret.Add(new Country(EncryptedStrings.Get(62664), EncryptedStrings.Get(62671)));
            ret.Add(new Country(EncryptedStrings.Get(62688), EncryptedStrings.Get(62695)));
            ret.Add(new Country(EncryptedStrings.Get(62718), EncryptedStrings.Get(62725)));
            ret.Add(new Country(EncryptedStrings.Get(62746), EncryptedStrings.Get(62753)));
            ret.Add(new Country(EncryptedStrings.Get(62762), EncryptedStrings.Get(62769)));
            ret.Add(new Country(EncryptedStrings.Get(62784), EncryptedStrings.Get(62791)));
            ret.Add(new Country(EncryptedStrings.Get(62802), EncryptedStrings.Get(62809)));
            ret.Add(new Country(EncryptedStrings.Get(62848), EncryptedStrings.Get(62855)));
            ret.Add(new Country(EncryptedStrings.Get(62870), EncryptedStrings.Get(62877)));
            ret.Add(new Country(EncryptedStrings.Get(62890), EncryptedStrings.Get(62897)));
            ret.Add(new Country(EncryptedStrings.Get(62922), EncryptedStrings.Get(62929)));
            ret.Add(new Country(EncryptedStrings.Get(62978), EncryptedStrings.Get(62985)));
            ret.Add(new Country(EncryptedStrings.Get(62998), EncryptedStrings.Get(63005)));
            ret.Add(new Country(EncryptedStrings.Get(63018), EncryptedStrings.Get(63025)));
            ret.Add(new Country(EncryptedStrings.Get(63040), EncryptedStrings.Get(63047)));
            ret.Add(new Country(EncryptedStrings.Get(63088), EncryptedStrings.Get(63095)));
            ret.Add(new Country(EncryptedStrings.Get(63124), EncryptedStrings.Get(63131)));
            ret.Add(new Country(EncryptedStrings.Get(63188), EncryptedStrings.Get(63195)));
            ret.Add(new Country(EncryptedStrings.Get(63244), EncryptedStrings.Get(63251)));
            ret.Add(new Country(EncryptedStrings.Get(63266), EncryptedStrings.Get(63273)));
            ret.Add(new Country(EncryptedStrings.Get(63294), EncryptedStrings.Get(63301)));
            ret.Add(new Country(EncryptedStrings.Get(63316), EncryptedStrings.Get(63323)));
            ret.Add(new Country(EncryptedStrings.Get(63368), EncryptedStrings.Get(63375)));
            ret.Add(new Country(EncryptedStrings.Get(63394), EncryptedStrings.Get(63401)));
            ret.Add(new Country(EncryptedStrings.Get(63416), EncryptedStrings.Get(63423)));
            ret.Add(new Country(EncryptedStrings.Get(63470), EncryptedStrings.Get(63477)));
            ret.Add(new Country(EncryptedStrings.Get(63518), EncryptedStrings.Get(63525)));
            ret.Add(new Country(EncryptedStrings.Get(63548), EncryptedStrings.Get(63555)));
            ret.Add(new Country(EncryptedStrings.Get(63590), EncryptedStrings.Get(63597)));
            ret.Add(new Country(EncryptedStrings.Get(63626), EncryptedStrings.Get(63633)));
            ret.Add(new Country(EncryptedStrings.Get(63644), EncryptedStrings.Get(63651)));
            ret.Add(new Country(EncryptedStrings.Get(63664), EncryptedStrings.Get(63671)));
            ret.Add(new Country(EncryptedStrings.Get(63688), EncryptedStrings.Get(63695)));
            ret.Add(new Country(EncryptedStrings.Get(63712), EncryptedStrings.Get(63719)));
            ret.Add(new Country(EncryptedStrings.Get(63730), EncryptedStrings.Get(63737)));
            ret.Add(new Country(EncryptedStrings.Get(63760), EncryptedStrings.Get(63767)));
            ret.Add(new Country(EncryptedStrings.Get(63790), EncryptedStrings.Get(63797)));
            // Returns a new, fully populated list with 286 entries. The blank entry is at index 0,
            // followed by the countries in the order they were added.
            return ret;
        }
    }
}
