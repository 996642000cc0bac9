/*
 * Shows localized text on a TextMesh by picking a fixed string from the GameObject's name and the
 * shared language index INICIO.Idioma. Every frame, Update compares the object's name against a
 * chain of hard-coded names and, for the matching block, writes the string for language 0
 * (English), 1 (Spanish), 2 (Portuguese) or 3 (Russian). Since the text is rewritten each frame, a
 * change to INICIO.Idioma made elsewhere shows on every label by the next frame. The two error
 * labels also read and clear the shared flags INICIO.Error2 and INICIO.Error3, so those two
 * objects affect each other through that static state.
 */
using UnityEngine;


[System.Serializable]
public class Idiomas : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	}

	/// <summary>
	/// Runs once per frame for each active object carrying this script. The name tests are separate
	/// ifs, not else-ifs, so every block is checked every frame, and all blocks whose name matches
	/// run in order. Each write calls GetComponent&lt;TextMesh&gt;(), so the object needs a
	/// TextMesh; without one, GetComponent returns null and setting text throws on every frame that
	/// a write is reached. For an Idioma value outside 0 to 3, no write happens and the label keeps
	/// its previous text.
	/// </summary>
	public virtual void Update () {
		// Within each block, the language tests are mutually exclusive because Idioma holds one
		// value, so the order of the language checks does not change the result.
		if(this.gameObject.name == "BUYFULL"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Получите полную игру без рекламы !!!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Get the full game without advertising !!!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Consigue el juego completo y sin publicidad!!!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Obtenha o jogo completo sem publicidade !!!";
			}
		}
		// The two warning labels share a pattern and differ only in the item named; War1 and War2
		// must stay distinct object names for each to get its own line.
		if(this.gameObject.name == "War1"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Предупреждение! Нужна батарея!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Warning! Need Battery!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Cuidado! Necesitas pilas";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Eu me importo! você precisa pilas";
			}

		}
		if(this.gameObject.name == "War2"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Предупреждение! Нужны лекарства!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Warning! Need Medicine!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Cuidado! Necesitas medicinas";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Eu me importo! você precisa de remédio";
			}
		}
		// Sure, Sure2 and SureExit are separate confirmation prompts; Sure2 has the same text for
		// Spanish and Portuguese.
		if(this.gameObject.name == "Sure"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Сохранить игру?";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Save game?";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Salvar partida?";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Salvar o jogo?";
			}
		}
		if(this.gameObject.name == "Sure2"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Ты уверен?";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Are You Sure?";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Seguro?";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Seguro?";
			}
		}
		if(this.gameObject.name == "SureExit"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Выйти из игры?";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Exit game?";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="¿Salir del juego?";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Pare o jogo?";
			}
		}
		if(this.gameObject.name == "Error3"){
			// In English only, this text is written just while INICIO.Error3 is true; otherwise
			// the label keeps its last text. Showing it also clears
			// INICIO.Error2. If both flags are true in one frame, which one survives depends on
			// whether the Error3 or Error2 object runs Update first.
			if(INICIO.Idioma == 0 && INICIO.Error3){
				INICIO.Error2=false;
				this.GetComponent<TextMesh>().text ="You can not join these two objects";
			}

			// Unlike the English case, the Russian, Spanish and Portuguese texts are written every
			// frame regardless of INICIO.Error3 and never change INICIO.Error2, so in those
			// languages the label always shows its message and the flags are left as they are.
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Вы не можете присоединиться к этим двум объектам";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="No puedes mezclar esos objetos.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Você não pode misturar esses objetos.";
			}
		}
		// Mirrors the Error3 block: with Idioma 0, the English text is written only while
		// INICIO.Error2 is true, and writing it sets INICIO.Error3 to false. For example, if
		// Error3 becomes true while Error2 is already true, the object that updates second in that
		// frame wins, and the other flag is left false.
		if(this.gameObject.name == "Error2"){
			if(INICIO.Idioma == 0 && INICIO.Error2){
				INICIO.Error3 = false;
				this.GetComponent<TextMesh>().text ="Insufficient electric charge!";
			}
			// As in the Error3 block, the other languages ignore the flags and write their text
			// unconditionally every frame.
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Недостаточный электрический заряд!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="No hay electricidad!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Não há eletricidade!";
			}
		}
		// An object named Titulo also matches a second block further down, which runs after this
		// one in the same frame. The texts written here are therefore replaced before the frame
		// ends, and a Titulo label ends up showing the store heading.
		if(this.gameObject.name == "Titulo"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Опции";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Options";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Opciones";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Opções";
			}
		}
		// HD and CONF1 write the same English and Russian text but different Spanish and
		// Portuguese words, so the two labels are not interchangeable when either language is
		// selected.
		if(this.gameObject.name == "HD"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Quality";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Качественный";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Rendimiento";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Atuação";
			}
		}
		// This label names the language setting in the language currently selected, so it changes
		// as soon as INICIO.Idioma changes.
		if(this.gameObject.name == "Idioma"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Language";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Idioma";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Linguagem";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="язык";
			}
		}
		// For Idioma 2 the string differs from the Spanish one only by a missing accent.
		if(this.gameObject.name == "Muerto"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="You are dead!";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Ты мертвец!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Estás Muerto!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Estas Muerto!";
			}
		}
		// A second match for the name Titulo. Because this block comes later in Update, its text
		// is the one that remains after the frame for any object with that name.
		if(this.gameObject.name == "Titulo"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="STORE";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="МАГАЗИН";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="TIENDA";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="SHOP";
			}
		}
		// Languages 0 and 3 share one string and languages 1 and 2 share another, so this label
		// has only two distinct texts.
		if(this.gameObject.name == "CONF"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="CONFIG";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="CONFIG";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="CONFIGURACION";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="CONFIGURACION";
			}
		}
		if(this.gameObject.name == "CONF1"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Quality";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Качественный";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Calidad";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Qualidade";
			}
		}
		if(this.gameObject.name == "CONF2"){
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Sensitivity";
			}
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="чувствительность";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Sensibilidad";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Sensibilidade";
			}
		}
		// Shown as the closing line; Spanish and Portuguese use the same word.
		if(this.gameObject.name == "FINAL"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Это будет продолжаться...";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="To be continue...";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Continuará...";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Continuará...";
			}
		}
		// The intro passage is split across objects named New Text (1) to New Text (5), one
		// sentence or clause per object, and the scene's placement of those objects sets the
		// reading order. The English text here ends with a space because the sentence continues on
		// the next label.
		if(this.gameObject.name == "New Text (1)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Я помню, что из-за проблем с автомобилем,";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="I remember that due to problems with the car, ";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Recuerdo que por problemas con el coche,";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Lembro-me disso por causa de problemas com o carro,";
			}
		}
		if(this.gameObject.name == "New Text (2)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Мне пришлось отказаться от маршрута, который я обозначил!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="I had to abandon the route I had marked!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="tuve que abandonar la ruta que tenia marcada!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Eu tive que abandonar a rota que eu havia marcado!";
			}
		}
		if(this.gameObject.name == "New Text (3)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Начиналось темнеть, и, наконец, у него мало газа.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="It started to get dark and to top it off, the car had little gas.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Comenzo a anochecer y para colmo, el coche tenia poca gasolina.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Começou a escurecer e ao topo, o carro tinha pouco gás.";
			}
		}
		if(this.gameObject.name == "New Text (4)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Мне нужно было где-то найти убежище, пока не стало темно.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="I had to find somewhere to take refuge, before it got dark.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Debia encontrar algun lugar donde refugiarme, antes de que oscureciera.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Eu tinha que encontrar um lugar para se refugiar, antes de escurecer.";
			}
		}
		if(this.gameObject.name == "New Text (5)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="То, что я никогда не думал, это то, что я нашел на моем пути!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="What I never imagined is what I found in my path!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Lo que nunca imagine es lo que encontre a mi paso!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="O que eu nunca imaginei é o que encontrei no meu caminho!";
			}
		}
		// Reco writes exactly the same four strings as New Text (3), so editing one of those texts
		// does not change the other.
		if(this.gameObject.name == "Reco"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Начиналось темнеть, и, наконец, у него мало газа.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="It started to get dark and to top it off, the car had little gas.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Comenzo a anochecer y para colmo, el coche tenia poca gasolina.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Começou a escurecer e ao topo, o carro tinha pouco gás.";
			}
		}
		// The tutorial hints are seven independent labels, TUTORIAL (0) to TUTORIAL (6), plus
		// TUTORIAL (7); each name with its exact space and parentheses must match for its hint to
		// appear.
		if(this.gameObject.name == "TUTORIAL (0)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Нажмите на экран для обработки символов";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Touch the screen to play the character";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Toca en la pantalla para manejar al personaje";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Toque na tela para lidar com o personagem";
			}
		}
		if(this.gameObject.name == "TUTORIAL (1)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Дверные ручки для открывания дверей";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Touch door handles to open doors";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Toca en los picaportes para abrir puertas";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Toque as maçanetas para abrir as portas";
			}
		}
		if(this.gameObject.name == "TUTORIAL (2)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Для того, чтобы поймать объекты нажмите на иконку";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="To grab items click on the icon";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Para coger objetos pulsa en el icono";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Para pegar objetos, clique no ícone";
			}
		}
		if(this.gameObject.name == "TUTORIAL (3)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Откройте инвентарь и перетащите ключ к ящику.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Open the Inventory and drag the Key to the box.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Abre el Inventario y arrastra la Llave hacia el cuadro.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Abra o inventário e arraste a chave para a caixa.";
			}
		}
		if(this.gameObject.name == "TUTORIAL (4)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Он объединяет объекты из инвентаря";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="It combines objects from the inventory";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Combina objetos desde el inventario";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Combina objetos do inventário";
			}
		}
		if(this.gameObject.name == "TUTORIAL (5)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Используйте кнопки для перехода или присесть.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Use the buttons to jump or crouch.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Usa los botones para saltar o agacharte.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Use os botões para pular ou agachar.";
			}
		}
		if(this.gameObject.name == "TUTORIAL (6)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Контролирует стресс и принимает лекарства";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Controls the stress and take medicines";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Controla el stress y toma medicamentos";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Controla o estresse e toma medicamentos";
			}
		}
		if(this.gameObject.name == "TUTORIAL (7)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Нажмите на иконку, чтобы включить фонарик.";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Click on the icon to turn on the flashlight.";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Pulsa sobre el icono para encenderla la linterna.";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Clique no ícone para ligar a lanterna.";
			}
		}
		// DEMO and DEMO2 form a two-line offer; for Idioma 2 the second line makes a different
		// statement from the other three languages.
		if(this.gameObject.name == "DEMO"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Купить Медицина антистрессовым: 2 сверхурочных часов";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Buy Medicine anti-stress: 2 overtime hours";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Compra Medicina anti-stress: 2 horas extras";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Comprar Medicina anti-stress: 2 horas extras";
			}
		}
		if(this.gameObject.name == "DEMO2"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="И приостановить рекламу!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="And suspend advertising!";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Y suspende la publicidad! ";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Não há anúncios no jogo.";
			}
		}
		// DEMO (2) and DEMO (3) hold the first and second halves of one sentence, so the English
		// and Spanish first halves end with a trailing space. Changing the wording of one half may
		// require matching changes in the other.
		if(this.gameObject.name == "DEMO (2)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="Если вы смотрите это видео 15 секунд вы";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="If you watch this video of 15 seconds you ";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="Si ves este vídeo de 15 segundos ";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="Se você ver este vídeo de 15 segundos";
			}
		}
		// Second half of the sentence begun on the DEMO (2) label. As in every block, any Idioma
		// value other than 0 to 3 leaves the label's existing text in place.
		if(this.gameObject.name == "DEMO (3)"){
			if(INICIO.Idioma == 3){
				this.GetComponent<TextMesh>().text ="будут получать бесплатные лекарства !!";
			}
			if(INICIO.Idioma == 0){
				this.GetComponent<TextMesh>().text ="Will get free medicines!! ";
			}
			if(INICIO.Idioma == 1){
				this.GetComponent<TextMesh>().text ="obtendrás medicinas gratis!!";
			}
			if(INICIO.Idioma == 2){
				this.GetComponent<TextMesh>().text ="terá medicamentos gratuitos!";
			}
		}

	}
}
