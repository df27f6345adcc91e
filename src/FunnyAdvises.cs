/*
 * Holds every player-facing line of the game as compile-time string constants. There is an English
 * set prefixed engTxt and a Spanish set prefixed spaTxt, and both use the same suffixes, so one
 * suffix names the same message slot in either language. The messages form three groups: one quip
 * per level from 1 to 30 plus three extra quips, step-by-step tutorial text for the eight colours,
 * and short status lines for winning, right moves and wrong moves. The class holds no state and no
 * methods, only values read by name.
 */
using UnityEngine;

 
// Only English and Spanish available yet


public static class FunnyAdvises     
{
      public const string engTxt_01 = "Ok brave. Let's start with an easy one";
      public const string engTxt_02 = "Look. Don't get your hopes too high";
      public const string engTxt_03 = "Is that a smile?. Poor deceived soul...";
      public const string engTxt_04 = "I never thought i would see you at level 4";
      public const string engTxt_05 = "Let's try it with one more colour";
      public const string engTxt_06 = "Mmm. How many people are with you?";
      public const string engTxt_07 = "Level 7?. I am impressed!";      
      public const string engTxt_08 = "I hope you enjoyed the tutorial";
      public const string engTxt_09 = "What did you have for breakfast?";
      public const string engTxt_10 = "Stop Looking the solution on the Internet";
      /// <summary>
      /// This line and engTxt_21 only announce rule changes for Blue/Yellow and Purple/Orange. They
      /// change nothing by themselves, so any edit here must still match the rules the board
      /// actually applies.
      /// </summary>
      public const string engTxt_11 = "Blue's and Yellow's rule has changed";
      public const string engTxt_12 = "Are you a machine too? From the future?";
      public const string engTxt_13 = "Level 13!. Your lucky number";
      public const string engTxt_14 = "Was Einstein your teacher?";
      public const string engTxt_15 = "You should stand for President";
      public const string engTxt_16 = "How many years have you been playing?";
      public const string engTxt_17 = "I can smell your burned brain from here";      
      public const string engTxt_18 = "Make haste. Go and buy some lottery";
      public const string engTxt_19 = "Are you a wizard or a witch?";
      public const string engTxt_20 = "If you are doping I will notice!";
      public const string engTxt_21 = "Purple's and Orange's rule has changed";
      public const string engTxt_22 = "You should have your eyes like an owl";
      public const string engTxt_23 = "How long have you been locked in here?";
      public const string engTxt_24 = "I have never known somebody like you";
      public const string engTxt_25 = "You know?, there is a world outside";
      public const string engTxt_26 = "Don't dirty me when your head explodes";     
      public const string engTxt_27 = "Close your eyes. Do you see any color?";
      public const string engTxt_28 = "You are almost as clever as me";
      public const string engTxt_29 = "What kind of chip did you get implanted?";
      public const string engTxt_30 = "Answer a question to me: P = NP?";


    
      /// <summary>
      /// Three further quips sit outside the 1 to 30 range under the suffixes 100, 200 and 300.
      /// Nothing in this class ties those numbers to a condition.
      /// </summary>
      public const string engTxt_100 = "You, Robot. I should have put a Captcha!";    
      public const string engTxt_200 = "Eat a Cookie and recover your strength";
      public const string engTxt_300 = "I hope your children save humanity";
     
      /// <summary>
      /// These two prompts sit outside both the level numbering and the tutorial numbering.
      /// engTxtWin and the tutorial's closing engTxt_009 differ only by a trailing exclamation
      /// mark, but they are separate constants and are chosen separately.
      /// </summary>
      public const string engTxtTutorial = "End the Tutorial in order to learn how to play";
      public const string engTxtWin = "Congratulations";

      /// <summary>
      /// Tutorial text is keyed by step number, from 000 to 009, with letter suffixes for the lines
      /// within a step. A bare number such as engTxt_003 titles a colour's rule, and its _A and _B
      /// lines give the task and a hint. The steps run intro, Black, White, Purple, Orange, Red,
      /// Blue, Green, Yellow, closing.
      /// </summary>
      public const string engTxt_000_A = "The aim of the game is to eliminate the colors of the board in each of 30 levels";
      public const string engTxt_000_B = "8 colors that you can drag on a free slot of the board to obtain your aim. Let's see each of them";      
      /// <summary>
      /// The Black steps follow the horizontal pairing in engTxt_001_F: slot 1 pairs with slot 4,
      /// and slot 2 with slot 3. Black on slot 1 of row 1 pulls in the colour from slot 4, which is
      /// why _C says Blue moves to the first slot. Black on slot 3 pulls from slot 2, so _D says
      /// Red moves to the third slot. Each instruction's result is named two letters later, so _A
      /// to _D must stay matched in that order.
      /// </summary>
      public const string engTxt_001_A = "Put Black on the first slot of the row 1";
      public const string engTxt_001_B = "Put Black on the third slot of the row 1";
      public const string engTxt_001_C = "We are going to move Blue to the first slot";
      public const string engTxt_001_D = "We are going to move Red to the third slot";
      public const string engTxt_001_E = "Black moves to its position, the color placed on the symmetrical slot of the same row";
      public const string engTxt_001_F = "Horizontal symmetry. 4 Slots by row. First with fourth and second with third in both ways";
      /// <summary>
      /// The White steps use the column pairing in engTxt_002_E: row 1 pairs with row 4, and row 2
      /// with row 3. White in row 4 pulls in the colour from row 1 of the same column. White in
      /// slot 2 of row 3 pulls from row 2 above it, which is why Green moves to the slot below. The
      /// letters are reversed from step 001: here _E states the symmetry and _F the colour's move.
      /// </summary>
      public const string engTxt_002_A = "Put White on the last slot of the row 4";
      public const string engTxt_002_B = "Put White on the second slot of the row 3";
      public const string engTxt_002_C = "We are going to move Yellow to the last slot";
      public const string engTxt_002_D = "We are going to move Green to the slot of below";
      public const string engTxt_002_E = "Vertical symmetry. 4 Slots by column. First with fourth and second with third in both ways";
      public const string engTxt_002_F = "White moves to its position, the color placed on the symmetrical slot of the same column";
      /// <summary>
      /// Purple and Orange do not destroy anything. Instead, they swap two colours across the whole
      /// board: red with blue, and green with yellow. Those are exactly the colours the destroy
      /// rules target, so a swap changes which slots a later Red, Blue, Green or Yellow will clear.
      /// </summary>
      public const string engTxt_003 = "Púrple: Exchanges all red colors by blue and vice versa";
      public const string engTxt_003_A = "Use Purple to see the exchange";
      public const string engTxt_003_B = "You can use Purple dragging on any empty slot of the board";
      public const string engTxt_004 = "Orange: Exchanges all green colors by yellow and vice versa";
      public const string engTxt_004_A = "Use Orange to see the exchange";
      public const string engTxt_004_B = "Using Orange after or before another color can modify your goal";
      /// <summary>
      /// Red and Green clear same-colour neighbours in a cross (same row and column), while Blue
      /// and Yellow clear them on the diagonals. Each step's _A line sets a target count: 3 red, 2
      /// blue, 4 green and 3 yellow.
      /// </summary>
      public const string engTxt_005 = "Red: Destroy all red adjacent colors (same row and column)";
      public const string engTxt_005_A = "Destroy 3 red slots from the board";
      public const string engTxt_005_B = "Pay attention on the position where you are going to put the Red and study its adjacents";      
      public const string engTxt_006 = "Blue: Destroy all blue adjacent colors (diagonal)";
      public const string engTxt_006_A = "Destroy 2 blue slots from the board";
      public const string engTxt_006_B = "Don't get confused. Red destroy adjacents in cross-shaped while Blue does in diagonal";
      public const string engTxt_007 = "Green: Destroy all green adjacent colors (same row and column)";
      public const string engTxt_007_A = "Destroy 4 green slots from the board";
      public const string engTxt_007_B = "It works in the same way as Red, but destroy greens instead reds";
      public const string engTxt_008 = "Yellow: Destroy all yellow adjacent colors (diagonal)";
      public const string engTxt_008_A = "Destroy 3 yellow slots from the board";
      public const string engTxt_008_B = "It works in the same way as Blue, but destroy yellows instead blues";      
      public const string engTxt_009 = "Congratulations!";
      public const string engTxt_009_A = "You have finished the Tutorial. Now you know how each color works";
      public const string engTxt_009_B = "Try to combine them in order to modify the board and to eliminate all colors";
      public const string engTxt_009_C = "Just click on the icon to back to the Menu";                                               
      /// <summary>
      /// These two feedback lines are shared by all tutorial steps, not defined per step.
      /// </summary>
      public const string engTxtOK = "Well done! Let's continue learning";
      public const string engTxtWrong = "Wrong Move. Try Again";
      
      /// <summary>
      /// The Spanish set repeats every English suffix. Several lines are free equivalents rather
      /// than translations; spaTxt_24, for example, carries a different joke from engTxt_24. Edit
      /// both languages when changing what a slot means. The declaration order differs from the
      /// English block, which has no effect because constants are read by name.
      /// </summary>
      public const string spaTxt_01  = "Ok valiente. Empecemos con uno fácil";
      public const string spaTxt_02 = "Mira. No te ilusiones demasiado";
      public const string spaTxt_03 = "¿Sonríes?... Pobre alma motivada";
      public const string spaTxt_04 = "Jamás pensé que alcanzarías el nivel 4";
      public const string spaTxt_05 = "Vamos con un color más";
      public const string spaTxt_06 = "¿Cuánta gente hay pensando contigo?";
      public const string spaTxt_07 = "¿Nivel 7?. ¡Estoy impresionado!";
      public const string spaTxt_08 = "Espero que disfrutaras del tutorial";
      public const string spaTxt_09 = "¿Qué desayunaste esta mañana?";
      public const string spaTxt_10 = "Deja de mirar en Internet. ¡No es justo!";
      public const string spaTxt_11 = "El Azul y el Amarillo han cambiado";
      public const string spaTxt_12 = "¿Eres otra máquina y vienes del futuro?";
      public const string spaTxt_13 = "¡Nivel 13!. Tu número de la suerte";
      public const string spaTxt_14 = "¿Conociste a Einstein? ¿Te dio clases?";
      public const string spaTxt_15 = "Deberías presentarte a las elecciones";
      public const string spaTxt_16 = "¿Cuántos años llevas jugando a esto?";
      public const string spaTxt_17 = "Puedo oler tu chamuscado cerebro";      
      public const string spaTxt_18 = "Apresúrate. Ve a comprar lotería";
      public const string spaTxt_19 = "Dime la verdad. ¿Sabes hacer magia?";
      public const string spaTxt_20 = "Si te dopaste saldrá en el control";
      public const string spaTxt_21 = "El Púrpura y el Naranja han cambiado";
      public const string spaTxt_22 = "Tendrás los ojos como un búho";
      public const string spaTxt_23 = "¿Cuánto tiempo llevas sin ver el Sol?";
      public const string spaTxt_24 = "Si se te apaga la batería es el Karma";
      public const string spaTxt_25 = "¿Sabes?, hay un mundo ahí fuera";
      public const string spaTxt_26 = "Cuando te estalle la cabeza no salpiques";     
      public const string spaTxt_27 = "Cierra los ojos. ¿Cuántos colores ves?";
      public const string spaTxt_28 = "Eres casi tan inteligente como yo";
      public const string spaTxt_29 = "¿Qué modelo de chip te implantaron?";
      public const string spaTxt_30 = "Respóndeme una cuestión: ¿P = NP?";
      public const string spaTxt_000_A = "El objetivo del juego es eliminar los colores del tablero en cada uno de los 30 niveles";
      public const string spaTxt_000_B = "Dispones de 8 colores que puedes arrastrar sobre una casilla libre del tablero para conseguir tu objetivo. Veamos cada uno";      
      public const string spaTxt_001_A = "Coloca el Negro sobre la primera casilla de la fila 1";
      public const string spaTxt_001_B = "Coloca el Negro sobre la tercera casilla de la fila 1";
      public const string spaTxt_001_C = "Vamos a desplazar el Azul a la primera casilla";
      public const string spaTxt_001_D = "Vamos a desplazar el Rojo a la tercera casilla";
      public const string spaTxt_001_E = "El Negro atrae a su posición el color situado sobre la casilla simétrica de la misma fila";
      /// <summary>
      /// This line keeps the same slot pairs as engTxt_001_F, first with fourth and second with
      /// third, and only adds reminder wording. spaTxt_002_E does the same for columns.
      /// </summary>
      public const string spaTxt_001_F = "Recuerda el concepto de simetría horizontal. 4 casillas por fila. Primera con última y segunda con tercera en ambos sentidos";
      public const string spaTxt_002_A = "Coloca el Blanco en la última casilla de la fila 4";
      public const string spaTxt_002_B = "Coloca el Blanco en la casilla 2 de la fila 3";
      public const string spaTxt_002_C = "Vamos a desplazar el amarillo a la última casilla";
      public const string spaTxt_002_D = "Vamos a desplazar el Verde a la casilla de abajo";
      public const string spaTxt_002_E = "Recuerda el concepto de simetría vertical. 4 casillas por columna. Primera con última y segunda con tercera en ambos sentidos";
      public const string spaTxt_002_F = "El Blanco atrae a su posición el color situado sobre la casilla simétrica de la misma columna";
      public const string spaTxt_003 = "Púrpura: Intercambia todos los rojos por azules y viceversa";
      public const string spaTxt_003_A = "Utiliza el Púrpura para observar el intercambio";
      public const string spaTxt_003_B = "Puedes utilizar el Púrpura arrastrándolo a cualquier casilla vacía del tablero";
      public const string spaTxt_004 = "Naranja: Intercambia todos los verdes por amarillos y viceversa";
      public const string spaTxt_004_A = "Utiliza el Naranja para observar el intercambio";
      public const string spaTxt_004_B = "Consejo: Usar el Naranja, antes o después que otro color, puede alterar tu objetivo";
      public const string spaTxt_005 = "Rojo: Elimina los rojos adyacentes (misma fila y columna)";
      public const string spaTxt_005_A = "Elimina 3 rojos del tablero";
      public const string spaTxt_005_B = "Piensa bien dónde sitúas el Rojo y analiza sus adyacentes en cruz";      
      public const string spaTxt_006 = "Azul: Elimina los azules adyacentes (diagonal)";
      public const string spaTxt_006_A = "Elimina 2 azules del tablero";
      public const string spaTxt_006_B = "Procura no confundirte. El Rojo elimina adyacentes en cruz y el Azul lo hace en diagonal";
      public const string spaTxt_007 = "Verde: Elimina los verdes adyacentes (misma fila y columna)";
      public const string spaTxt_007_A = "Elimina 4 verdes del tablero";
      public const string spaTxt_007_B = "Funciona de la misma manera que el Rojo, pero elimina verdes en lugar de rojos";
      public const string spaTxt_008 = "Amarillo: Elimina los amarillos adyacentes (diagonal)";
      public const string spaTxt_008_A = "Elimina 3 amarillos del tablero";
      public const string spaTxt_008_B = "Funciona de la misma manera que el Azul, pero elimina amarillos en lugar de azules";      
      public const string spaTxt_009 = "¡Enhorabuena!";
      public const string spaTxt_009_A = "Has finalizado el Tutorial. Ahora ya sabes cómo funciona cada color";
      public const string spaTxt_009_B = "Procura combinarlos para modificar el tablero y eliminar todos los colores";
      /// <summary>
      /// Unlike engTxt_009_C, this line names the house icon specifically.
      /// </summary>
      public const string spaTxt_009_C = "Pulsa el icono de la casa para volver al Menú";
      public const string spaTxtOK = "¡Muy bien! Sigamos aprendiendo";
      public const string spaTxtWrong = "Ese movimiento es incorrecto. Inténtalo de nuevo";
 
      /// <summary>
      /// These are the Spanish counterparts of engTxt_100, engTxt_200 and engTxt_300, placed after
      /// the tutorial block instead of before it.
      /// </summary>
      public const string spaTxt_100 = "¡Robot!. Debería poner un Captcha";	
	
      public const string spaTxt_200 = "Tómate una galleta y recupera fuerzas";
      public const string spaTxt_300 = "Espero que tus hijos salven la especie";
      
      /// <summary>
      /// These are the Spanish counterparts of engTxtTutorial and engTxtWin. With them, every
      /// English constant has a Spanish twin, 73 in each language.
      /// </summary>
      public const string spaTxtTutorial = "Completa el Tutorial para aprender a jugar";
      public const string spaTxtWin = "Enhorabuena";       
}
