/// <summary>
/// Supplies the fishing game's on-screen text for the tutorial and for catch results in five
/// languages, chosen by the shared Global.LANGUAGE value. Each static property re-reads that value
/// on every get, so a language switch shows up on the next read with no cache to reset. Index 0
/// gives English, 1 Russian, 2 Ukrainian, 3 Belarusian and 4 Polish, and any other value falls
/// through every check to the placeholder "LEVEL". The six TIP texts walk a player through one
/// catch in order: swing, cast, wait and strike, reel, add tension by tilting, finish.
/// </summary>
public static class GameTextes {

	/// <summary>
	/// First tutorial step: the bait may be changed before casting, and the swing is a
	/// top-to-bottom swipe. Gesture in this project reports that swipe as DownMove, because screen
	/// y shrinks as the finger moves down.
	/// </summary>
	public static string TIP1
	{
        get
        {
            // Each branch returns at once, so at most one matches. A new language needs its own
            // index check placed before the fallback return, in this property and in every other
            // one.
            if(Global.LANGUAGE==0)
                return "Welcome to Education!\n\nBefore you cast a line, you can change the bait. If you want to keep the existing bait, it can immediately start with the cast. To do this, you need to swing.\nSwipe your finger across the display\nFROM TOP TO THE BOTTOM";
            if(Global.LANGUAGE==1)
                return "Добро Пожаловать в Обучение!\n\nПрежде чем забросить удочку Вы можете поменять наживку. Если же хотите оставить имеющуюся наживку, то сразу можете начинать с заброса. Для этого Вам необходимо размахнуться.\nПроведите пальцем по дисплею \nСВЕРХУ В НИЗ";
			if(Global.LANGUAGE==2)
				return "Ласкаво Просимо в Навчання!\n\nПерш ніж закинути вудку Ви можете поміняти наживку. Якщо ви хочете залишити наявну наживку, то відразу можете починати з закидання. Для цього Вам необхідно розмахнутися.\nПроведіть пальцем по дисплею\nСВЕРХУ В НИЗ";
			if(Global.LANGUAGE==3)
				return "Сардэчна запрашаем у Навучанне!\n\nПерш чым закінуць вуду Вы можаце памяняць прынаду. Калі вы жадаеце пакінуць наяўную прынаду, то адразу можаце пачынаць з закіду. Для гэтага Вам неабходна размахнуцца.\nПравядзіце пальцам па дысплеі\nСВЕРХУ У НІЗ";
			if(Global.LANGUAGE==4)
				return "Zapraszamy do edukacji!\n\nZanim rzucisz linię można zmienić przynętę. Jeśli chcesz zachować istniejący przynęty, może natychmiast rozpocząć z obsadą. Aby to zrobić, musisz huśtawka.\nPrzesunąć palcem po ekranie\nod góry do dołu";
			// Reached only when LANGUAGE is outside 0 to 4, negative values included.
			return "LEVEL";
        }
    }

	/// <summary>
	/// Second step, shown after the swing. The cast is a bottom-to-top swipe, which Gesture reports
	/// as UpMove, timed while a left-side indicator pointer is in the green zone. The nearer the
	/// pointer is to the centre, the longer the cast.
	/// </summary>
	public static string TIP2 {
		get {
			if(Global.LANGUAGE==0)
				return "Excellent!\n\nOnce you have made \u200B\u200Ba swing, you need to make a throw. The left appears on the screen. You need to wait until the pointer reaches the green zone. The closer the index to the Centre, the more will be cast.\nAt the right moment, swipe your finger\nFROM BOTTOM TO TOP";
			if(Global.LANGUAGE==1)
				return "Отлично!\n\nПосле того как вы размахнулись, Вам необходимо совершить заброс. Слева на экране появится индикатор. Вам нужно дождаться, когда указатель достигнет зеленой зоны. Чем ближе указатель к Центру, тем дальше будет заброс.\nВ нужный момент проведите пальцем \nСНИЗУ В ВЕРХ";
			if(Global.LANGUAGE==2)
				return "Відмінно!\n\nПісля того як ви розмахнулися, Вам необхідно здійснити заброс. Зліва на екрані з'явиться індикатор. Вам потрібно дочекатися, коли покажчик досягне зеленої зони. Чим ближче покажчик до Центру, тим далі буде занедбаність.\nУ потрібний момент проведіть пальцем\nЗНИЗУ В ВЕРХ";
			if(Global.LANGUAGE==3)
				return "Выдатна!\n\nПасля таго як вы размахнуліся, Вам неабходна здзейсніць закід. Злева на экране з'явіцца індыкатар. Вам трэба дачакацца, калі паказальнік дасягне зялёнай зоны. Чым бліжэй ўказальнік да Цэнтру, тым далей будзе закід.\nУ патрэбны момант правядзіце пальцам\nзнізу ў версе";
			if(Global.LANGUAGE==4)
				return "Doskonałe!\n\nPo dokonaniu złe, trzeba wykonać rzut. Na ekranie pojawia się po lewej. Musisz poczekać, aż wskazówka dojdzie do zielonej strefy.Bliżej do Centrum indeks, tym bardziej będą rzucać.\nW odpowiednim momencie, przesuń palcem\nod dołu do góry";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Third step: after the cast, the player waits for the float to twitch and the rod to vibrate.
	/// They then pause a few seconds and strike with another top-to-bottom swipe, the same gesture
	/// as the swing in TIP1.
	/// </summary>
	public static string TIP3 {
		get {
			if(Global.LANGUAGE==0)
				return "Well!\n\nYou cast a line. Now you have to wait until the fish begins to bite. If the float starts to twitch, and you will feel the vibration of the rod, so the fish grabbed the bait. Do not rush! Wait a few seconds and hooking.\nSwipe your finger across the display\nFROM TOP TO THE BOTTOM";
			if(Global.LANGUAGE==1)
				return "Хорошо!\n\n Вы забросили удочку. Теперь Вам нужно дождаться, когда рыба начнет клевать.\nЕсли Поплавок начнет дергаться, а Вы почувствуете вибрацию удочки, значит рыба ухватила приманку. Не торопитесь! Подождите пару секунд и подсекайте.\nПроведите пальцем\nСВЕРХУ В НИЗ";
			if(Global.LANGUAGE==2)
				return "Добре!\n\nВи закинули вудку. Тепер Вам потрібно дочекатися, коли риба почне клювати. Якщо Поплавок почне смикатися, а Ви відчуєте вібрацію вудки, значить риба схопила приманку. Не поспішайте! Зачекайте пару секунд і підсікайте.\nПроведіть пальцем\nСВЕРХУ В НИЗ";
			if(Global.LANGUAGE==3)
				return "Добра!\n\nВы закінулі вуду. Цяпер Вам трэба дачакацца, калі рыба пачне дзяўбці. Калі Паплавок пачне тузацца, а Вы адчуеце вібрацыю вуды, значыць рыба схапіла прынаду. Не спяшайцеся! Пачакайце пару секунд і падцінаць.\nПравядзіце пальцам\nСВЕРХУ У НІЗ";
			if(Global.LANGUAGE==4)
				return "Dobrze!\n\nRzucisz linię. Teraz trzeba czekać, aż ryba zacznie gryźć. Jeśli pływak zaczyna drgać, a poczujesz wibracje pręta, więc ryba chwyciła przynętę. Nie spiesz się! Poczekaj kilka sekund i zaczepienia.\nPrzesuń palcem\nod góry do dołu";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Fourth step: once a fish is hooked, a line-tension indicator and a reel appear, and the
	/// pointer must stay in the green zone. Too much tension breaks the line and too little lets
	/// the fish escape. Reeling is a tap anywhere, which Gesture reports as Tap when the finger
	/// moves less than its swipe threshold.
	/// </summary>
	public static string TIP4 {
		get {
			if(Global.LANGUAGE==0)
				return "Excellent!\n\nYou felled fish! Now it remains the most difficult - angling. Once you cut down the fish appears on the screen tension indicator line and reel. Make sure that the pointer remains in the green zone. If the tension is too strong, you risk to break the line, and if the tension is too weak, the fish can break.\nTo twist the coil, tap anywhere on the screen";
			if(Global.LANGUAGE==1)
				return "Отлично!\n\n Вы подсекли рыбу! Теперь осталось самое сложное - вываживание. После того, как вы подсекаете рыбу, на экране появляется индикатор натяжения лески и Катушка. Следите, чтоб указатель оставался в зеленой зоне. Если натяжение будет слишком сильным, вы рискуете порвать леску, а если натяжение будет слишком слабым, то рыба может сорваться. \n Чтобы крутить катушку, коснитесь экрана в ЛЮБОМ МЕСТЕ";
			if(Global.LANGUAGE==2)
				return "Відмінно!\n\nВи підсікли рибу! Тепер залишилося найскладніше - вивуджування. Після того, як ви підсікаєте рибу, на екрані з'являється індикатор натягу волосіні і Котушка. Слідкуйте, щоб покажчик залишався в зеленій зоні. Якщо натяг буде занадто сильним, ви ризикуєте порвати волосінь, а якщо натяг буде занадто слабким, то риба може зірватися.\nЩоб крутити котушку, торкніться екрана в БУДЬ-ЯКОМУ МІСЦІ";
			if(Global.LANGUAGE==3)
				return "Выдатна!\n\nВы падсеклі рыбу! Цяпер засталося самае складанае - выуживание. Пасля таго, як вы падцінаць рыбу, на экране з'яўляецца індыкатар нацяжэння лёскі і Шпулька. Сачыце, каб паказальнік заставаўся ў зялёнай зоне. Калі нацяжэнне будзе занадта моцным, вы рызыкуеце парваць ляску, а калі нацяжэнне будзе занадта слабым, то рыба можа сарвацца.\nКаб круціць катушку краніце экрана ў любым месцы";
			if(Global.LANGUAGE==4)
				return "Doskonałe!\n\nCi ścięte ryby! Teraz pozostaje najtrudniejsze - wędkarstwo. Po obniżyć wskaźnik napięcia linii ekranu pojawi i kołowrotka ryby. Upewnij się, że wskaźnik pozostanie w zielonej strefie. Jeżeli napięcie jest zbyt silny, ryzykujesz przełamać wiersz, a jeżeli napięcie jest zbyt słaby, ryby mogą się złamać.\nPrzekręcić cewkę, dotknij dowolnego miejsca na ekranie";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Fifth step, which deals with the low-tension case from TIP4, where the pointer has moved
	/// left. Tilting the device toward or away from the player raises the tension, and the text
	/// warns that it can overshoot.
	/// </summary>
	public static string TIP5 {
		get {
			if(Global.LANGUAGE==0)
				return "Attention!\n\nIf the tension is too weak (pointer gone to the left), you can increase the tension of the rod itself.\nFor this you need a little tilt smartphone / tablet to YOURSELF (OR FROM YOURSELF).\nBut be careful - the tension may be too high!";
			if(Global.LANGUAGE==1)
				return "Внимание!\n\n Если натяжение слишком слабое (Указатель ушел влево), Вы можете повысить натяжение самой удочкой.\n Для этого Вам необходимо немного наклонить смартфон/планшет НА СЕБЯ (ЛИБО ОТ СЕБЯ) \n Но будьте аккуратны - натяжение может стать слишком высоким!";
			if(Global.LANGUAGE==2)
				return "Увага!\n\nЯкщо натяг занадто слабке (Покажчик пішов вліво), Ви можете підвищити натяг самої вудкою.\nДля цього Вам необхідно трохи нахилити смартфон / планшет НА СЕБЕ (ЯКИХ ВІД СЕБЕ).\nАле будьте акуратні - натяг може стати занадто високим!";
			if(Global.LANGUAGE==3)
				return "Увага!\n\nКалі нацяжэнне занадта слабое (Паказальнік сышоў налева), Вы можаце павысіць нацяжэнне самой вудай.\nДля гэтага Вам неабходна трохі нахіліць смартфон / планшэт НА СЯБЕ (НЕБУДЗЬ АД СЯБЕ).\nАле будзьце акуратныя - нацяжэнне можа стаць занадта высокім!";
			if(Global.LANGUAGE==4)
				return "Uwaga!\n\nJeżeli napięcie jest zbyt małe (lewy wskaźnik do lewej), można zwiększyć naprężenie samego pręta.\nDo tego trzeba trochę pochylenia smartphone / tablet na siebie (od siebie).\nAle uważaj - napięcie może być zbyt wysoka!";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Closing tutorial message, which sends the player on to normal fishing mode or to a
	/// tournament.
	/// </summary>
	public static string TIP6 {
		get {
			if(Global.LANGUAGE==0)
				return "Congratulations!\n\nYou have been trained!\n\nNow you can start fishing in normal mode, or go to the tournament ...";
			if(Global.LANGUAGE==1)
				return "Поздравляем!\n\n Вы прошли обучение!\n\n Теперь вы можете приступать к рыбалке в обычном режиме или отправиться на турнир...";
			if(Global.LANGUAGE==2)
				return "Вітаємо!\n\nВи пройшли навчання!\n\nТепер ви можете приступати до риболовлі в звичайному режимі або відправитися на турнір ...";
			if(Global.LANGUAGE==3)
				return "Віншуем!\n\nВы прайшлі навучанне!\n\nЦяпер вы можаце прыступаць да рыбалцы ў звычайным рэжыме або адправіцца на турнір ...";
			if(Global.LANGUAGE==4)
				return "Gratulacje!\n\nCi zostali przeszkoleni!\n\nTeraz można rozpocząć połowy w trybie normalnym, lub udać się do turnieju ...";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Says the cast distance is too short for the tackle type currently in use. Every language
	/// gives it in capitals.
	/// </summary>
	public static string SMALL_THROW{
		get {
			if(Global.LANGUAGE==0)
				return "TOO SMALL THROW FOR THIS TYPE OF TACKLES!";
			if(Global.LANGUAGE==1)
				return "СЛИШКОМ МАЛЕНЬКИЙ ЗАБРОС ДЛЯ ДАННОГО ВИДА СНАСТЕЙ!";
			if(Global.LANGUAGE==2)
				return "ЗАНАДТО МАЛЕНЬКИЙ ЗАБРОС ДЛЯ ЦЬОГО ВИДУ СНАСТI!";
			if(Global.LANGUAGE==3)
				return "ЗАНАДТА МАЛЕНЬКІ ЗАБРОС ДЛЯ ДАДЗЕНАГА ВЫГЛЯДУ СНАСЦI!";
			if(Global.LANGUAGE==4)
				return "ZA MAŁY RZUT DLA TEGO RODZAJU NARZĘDZI!";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Single-word headline, in capitals in every language.
	/// </summary>
	public static string CONGRATULATIONS{
		get {
			if(Global.LANGUAGE==0)
				return "CONGRATULATIONS!";
			if(Global.LANGUAGE==1)
				return "ПОЗДРАВЛЯЕМ!";
			if(Global.LANGUAGE==2)
				return "ВІТАЄМО!";
			if(Global.LANGUAGE==3)
				return "ВІНШУЕМ!";
			if(Global.LANGUAGE==4)
				return "GRATULACJE!";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Label for experience points. It carries no number of its own, so the amount has to be shown
	/// next to it.
	/// </summary>
	public static string EXP_POINTS{
		get {
			if(Global.LANGUAGE==0)
				return "Exp.Points";
			if(Global.LANGUAGE==1)
				return "Очков Опыта";
			if(Global.LANGUAGE==2)
				return "Очок Досвіду";
			if(Global.LANGUAGE==3)
				return "Ачкоў Вопыту";
			if(Global.LANGUAGE==4)
				return "Punkty Doświadczenia";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Result text for a fish that got away. It matches the too-little-tension outcome that TIP4
	/// warns about.
	/// </summary>
	public static string MISSED{
		get {
			if(Global.LANGUAGE==0)
				return "MISSED!";
			if(Global.LANGUAGE==1)
				return "СОРВАЛАСЬ!";
			if(Global.LANGUAGE==2)
				return "УПУЩЕНА!";
			if(Global.LANGUAGE==3)
				return "ЎПУШЧАНА!";
			if(Global.LANGUAGE==4)
				return "NIEODEBRANE!";
			return "LEVEL";
		}
	}
	
	/// <summary>
	/// Result text for a snapped line, the too-much-tension outcome from TIP4. Unlike the other
	/// results, the Polish entry here is not in capitals.
	/// </summary>
	public static string TORN{
		get {
			if(Global.LANGUAGE==0)
				return "FISHING LINE HAS TORN";
			if(Global.LANGUAGE==1)
				return "ЛЕСКА ОБОРВАЛАСЬ!";
			if(Global.LANGUAGE==2)
				return "ВОЛОСIННЯ ОБIРВАЛАСЬ!";
			if(Global.LANGUAGE==3)
				return "ПАРВАЛАСЯ ЛЁСКА!";
			if(Global.LANGUAGE==4)
				return "żyłka uszkodzony!";
			return "LEVEL";
		}
	}
}
