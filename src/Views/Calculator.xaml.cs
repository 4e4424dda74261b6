/*
 * Computes the crafting materials for a chosen explosive or weapon and a typed count, and shows
 * them on a Xamarin.Forms page. A picker selection maps the chosen item name to an index and an
 * image, then reruns the entry handler so the totals follow the new item. The entry handler checks
 * the typed count and, for the stored index, fills a fixed set of image and label slots in tiers:
 * the item, its direct ingredients, the ingredients of those, and a summed total of raw resources.
 * Slots an item does not use are given an empty source and text, so values from the previously
 * chosen item do not linger. Apart from the page's controls, the index field is the only state the
 * two handlers share.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using Rust__.ViewModels;

namespace Rust__.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Calculator : ContentPage
    {
        /// <summary>
        /// Index of the chosen item. Only the picker handler sets it, and the entry handler reads
        /// it to pick the branch that fills the slots. It starts at 0, so before any selection the
        /// first branch runs. A picker name that matches none of the checked strings leaves the
        /// previous index in place.
        /// </summary>
        int exp_index;
        /// <summary>
        /// Builds the XAML controls, preselects the picker's first item, then hides the result
        /// grid. The picker needs at least one item, or the index lookup on its item list throws.
        /// </summary>
        public Calculator()
        {
            InitializeComponent();
            // The line hiding the grid must stay after this one: if setting the selection raises
            // SelectedIndexChanged, the handler makes the grid visible, and that line hides it
            // again until the user acts.
            exp.SelectedItem = exp.Items[0];
            grd.IsVisible = false;
        }

        /// <summary>
        /// Runs when the picker selection changes. It shows the grid, sizes the picker, echoes the
        /// choice in the picker title, maps the chosen name to an image and an index, and
        /// recomputes the totals for whatever count is already typed.
        /// </summary>
        void picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            grd.IsVisible = true;
            exp.WidthRequest = 200;
            exp.MinimumWidthRequest = 150;
            // The title becomes fixed prefix text plus the chosen item name, so the picker shows
            // what was picked.
            exp.Title = "Вы выбрали: " + exp.Items[exp.SelectedIndex];
            var exp_element = exp.Items[exp.SelectedIndex];
            // Each name is compared exactly to an item text, so the picker's items must match
            // these strings character for character. The index set in each case is the branch
            // number tested in count_exp_TextChanged.
            if (exp_element == "C4")
            {
                img_material.Source = "c4.png";
                exp_index = 0;
            }
            else if (exp_element == "Ракета")
            {
                img_material.Source = "rocket.png";
                exp_index = 1;
            }
            else if (exp_element == "Скоростная ракета")
            {
                img_material.Source = "fastrocket.png";
                exp_index = 2;
            }
            else if (exp_element == "Сумка с зарядом")
            {
                img_material.Source = "satchel.png";
                exp_index = 3;
            }
            else if (exp_element == "Бобовая граната")
            {
                img_material.Source = "Beancan.png";
                exp_index = 4;
            }
            else if (exp_element == "Разрывной патрон")
            {
                img_material.Source = "expbullet.png";
                exp_index = 5;
            }
            else if (exp_element == "Деревянное копьё")
            {
                img_material.Source = "wooden_spear.png";
                exp_index = 6;
            }
            // Passing the entry as sender makes the handler read its current text. The event args
            // are null, which works only because the handler never reads them. Without this call,
            // switching items would leave the old item's totals on screen until the text was
            // edited.
            count_exp_TextChanged(count_exp, null);
        }

        /// <summary>
        /// Recomputes every slot from the typed count and the stored index. It runs both on text
        /// edits and from the picker handler.
        /// </summary>
        void count_exp_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The sender must be an Entry: the as-cast yields null for anything else, and the Text
            // read below would then throw.
            Entry cnt_exp = sender as Entry;
            // The grid is shown even when the count is rejected below. In that case the slots keep
            // whatever they held before.
            grd.IsVisible = true;

            int count_exp;
            // Accepts only non-empty text of at most five characters, with no comma, that parses
            // as a nonzero int. Five characters cap the count at 99999. That keeps the largest
            // product here inside int range: 99999 * 20 * 50 * 3 = 299997000 charcoal for C4. Text
            // such as "abc" or "0" fails, and nothing below runs.
            if (cnt_exp.Text != null && cnt_exp.Text != "" && cnt_exp.Text.Length < 6 && !cnt_exp.Text.Contains(',') && int.TryParse(cnt_exp.Text, out count_exp) && count_exp != 0)
            {
                // The branches are separate ifs, but only one runs because exp_index holds a
                // single value. C4 branch: each C4 needs 20 of the exp.png item, and the lower
                // tiers expand those. So 2 C4 give 40 of them, 2000 gunpowder and 120 from
                // flq.png.
                if (exp_index == 0)
                {
                    material_main.Source = "c4.png";
                    text_main.Text = cnt_exp.Text;

                    material_main_2.Source = "exp.png";
                    text_main_2.Text = Convert.ToString(count_exp * 20);

                    material_main_3.Source = "cloth.png";
                    text_main_3.Text = Convert.ToString(count_exp * 5);

                    material_main_4.Source = "tech_trash.png";
                    text_main_4.Text = Convert.ToString(count_exp * 2);

                    material_second.Source = "exp.png";
                    text_second.Text = Convert.ToString(count_exp * 20);

                    material_second_2.Source = "gunpowder.png";
                    // Per explosive this uses 50 gunpowder, 3 low grade fuel, 10 sulfur and 10
                    // metal fragments. For 1 C4 that is 1000 gunpowder.
                    text_second_2.Text = Convert.ToString(count_exp * 20 * 50);

                    material_second_3.Source = "flq.png";
                    text_second_3.Text = Convert.ToString(count_exp * 20 * 3);

                    material_second_4.Source = "sulfur.png";
                    text_second_4.Text = Convert.ToString(count_exp * 20 * 10);

                    material_second_5.Source = "metalframe.png";
                    text_second_5.Text = Convert.ToString(count_exp * 20 * 10);

                    // The third tier breaks gunpowder down into 3 charcoal and 2 sulfur per unit,
                    // a ratio every branch repeats. For 1 C4: 1000 gunpowder becomes 3000 charcoal
                    // and 2000 sulfur.
                    material_third.Source = "gunpowder.png";
                    text_third.Text = Convert.ToString(count_exp * 20 * 50);

                    material_third_2.Source = "charcoal.png";
                    text_third_2.Text = Convert.ToString(count_exp * 20 * 50 * 3);

                    material_third_3.Source = "sulfur.png";
                    text_third_3.Text = Convert.ToString(count_exp * 20 * 50 * 2);

                    // The fourth tier breaks flq.png down into 0.75 fat and 0.25 cloth per unit.
                    // For 1 C4, its 60 units give 45 fat and 15 cloth. These products are doubles,
                    // converted with the current culture's number format.
                    material_fourth.Source = "flq.png";
                    text_fourth.Text = Convert.ToString(count_exp * 20 * 3);

                    material_fourth_2.Source = "fat.png";
                    text_fourth_2.Text = Convert.ToString(count_exp * 20 * 3 * 0.75);

                    material_fourth_3.Source = "cloth.png";
                    text_fourth_3.Text = Convert.ToString(count_exp * 20 * 3 * 0.25);

                    // The totals list raw resources only. Intermediate items such as gunpowder are
                    // folded into the charcoal and sulfur figures that follow.
                    text_result_main.Text = "Итог: ";

                    material_result.Source = "metalframe.png";
                    text_result.Text = Convert.ToString(count_exp * 20 * 10);

                    material_result_2.Source = "tech_trash.png";
                    text_result_2.Text = Convert.ToString(count_exp * 2);

                    material_result_3.Source = "sulfur.png";
                    // Total sulfur adds the explosives' own sulfur to the sulfur used for
                    // gunpowder. For 1 C4: 200 + 2000 = 2200.
                    text_result_3.Text = Convert.ToString(count_exp * 20 * 10 + count_exp * 20 * 50 * 2);

                    material_result_4.Source = "charcoal.png";
                    text_result_4.Text = Convert.ToString(count_exp * 20 * 50 * 3);

                    material_result_5.Source = "cloth.png";
                    text_result_5.Text = Convert.ToString(count_exp * 20 * 3 * 0.25);

                    material_result_6.Source = "fat.png";
                    text_result_6.Text = Convert.ToString(count_exp * 20 * 3 * 0.75);
                }
                // Rocket branch: each rocket takes 2 from pipe.png, 150 gunpowder and 10 of the
                // exp.png item. The lower tiers expand those 10 items per rocket.
                if (exp_index == 1)
                {
                    material_main.Source = "rocket.png";
                    text_main.Text = cnt_exp.Text;

                    // For 3 rockets this shows 6 from pipe.png, 450 gunpowder and 30 exp.png
                    // items.
                    material_main_2.Source = "pipe.png";
                    text_main_2.Text = Convert.ToString(count_exp * 2);

                    material_main_3.Source = "gunpowder.png";
                    text_main_3.Text = Convert.ToString(count_exp * 150);

                    material_main_4.Source = "exp.png";
                    text_main_4.Text = Convert.ToString(count_exp * 10);

                    // The second tier expands the 10 exp.png items per rocket. For 1 rocket: 500
                    // gunpowder, 30 from flq.png, 100 from metalframe.png and 100 sulfur.
                    material_second.Source = "exp.png";
                    text_second.Text = Convert.ToString(count_exp * 10);

                    material_second_2.Source = "gunpowder.png";
                    text_second_2.Text = Convert.ToString(count_exp * 10 * 50);

                    material_second_3.Source = "flq.png";
                    text_second_3.Text = Convert.ToString(count_exp * 10 * 3);

                    material_second_4.Source = "metalframe.png";
                    text_second_4.Text = Convert.ToString(count_exp * 10 * 10);

                    material_second_5.Source = "sulfur.png";
                    text_second_5.Text = Convert.ToString(count_exp * 10 * 10);

                    material_third.Source = "gunpowder.png";
                    // The direct gunpowder plus that of the 10 explosives per rocket. For 1 rocket:
                    // 150 + 500 = 650 gunpowder.
                    text_third.Text = Convert.ToString(count_exp * 150 + count_exp * 10 * 50);

                    material_third_2.Source = "charcoal.png";
                    // The same gunpowder scaled by 3. For 1 rocket: 450 + 1500 = 1950 charcoal.
                    text_third_2.Text = Convert.ToString((count_exp * 150 + count_exp * 10 * 50) * 3);

                    material_third_3.Source = "sulfur.png";
                    // Sulfur for all the gunpowder at 2 per unit. For 1 rocket: 650 * 2 = 1300.
                    text_third_3.Text = Convert.ToString((count_exp * 150 + count_exp * 10 * 50) * 2);

                    material_fourth.Source = "flq.png";
                    text_fourth.Text = Convert.ToString(count_exp * 10 * 3);

                    // Each rocket needs 30 flq.png units, and 30 * 0.75 = 22.5 fat for one rocket.
                    // So odd counts show a fractional value here, and the cloth line below shows
                    // 7.5 for the same count.
                    material_fourth_2.Source = "fat.png";
                    text_fourth_2.Text = Convert.ToString(count_exp * 10 * 3 * 0.75);

                    material_fourth_3.Source = "cloth.png";
                    text_fourth_3.Text = Convert.ToString(count_exp * 10 * 3 * 0.25);

                    text_result_main.Text = "Итог: ";
                    
                    // The totals here repeat the tiers above: pipes directly, charcoal and fat and
                    // cloth from the lower tiers, and metalframe from the explosives.
                    material_result.Source = "pipe.png";
                    text_result.Text = Convert.ToString(count_exp * 2);

                    material_result_2.Source = "sulfur.png";
                    // Total sulfur adds the sulfur used by explosives to the sulfur used by
                    // gunpowder. For 1 rocket: 100 + 1300 = 1400.
                    text_result_2.Text = Convert.ToString(count_exp * 10 * 10 + (count_exp * 150 + count_exp * 10 * 50) * 2);

                    material_result_3.Source = "charcoal.png";
                    text_result_3.Text = Convert.ToString((count_exp * 150 + count_exp * 10 * 50) * 3);

                    material_result_4.Source = "fat.png";
                    text_result_4.Text = Convert.ToString(count_exp * 10 * 3 * 0.75);

                    material_result_5.Source = "cloth.png";
                    text_result_5.Text = Convert.ToString(count_exp * 10 * 3 * 0.25);

                    material_result_6.Source = "metalframe.png";
                    text_result_6.Text = Convert.ToString(count_exp * 10 * 10);

                    // This total slot is unused by this item, so both its image and its text are
                    // set empty.
                    material_result_7.Source = "";
                    text_result_7.Text = "";
                }
                // Fast rocket branch: one from pipe.png and 100 gunpowder each, with no
                // explosives. Only the second tier is filled, and the later tiers are cleared. For
                // 2: 200 gunpowder, 600 charcoal and 400 sulfur.
                if (exp_index == 2)
                {
                    material_main.Source = "fastrocket.png";
                    text_main.Text = cnt_exp.Text;

                    material_main_2.Source = "pipe.png";
                    text_main_2.Text = Convert.ToString(count_exp);

                    material_main_3.Source = "gunpowder.png";
                    text_main_3.Text = Convert.ToString(count_exp * 100);

                    // An empty source and text blank the slot, so an earlier item's value does not
                    // stay visible.
                    material_main_4.Source = "";
                    text_main_4.Text = "";

                    material_second.Source = "gunpowder.png";
                    text_second.Text = Convert.ToString(count_exp * 100);

                    material_second_2.Source = "charcoal.png";
                    text_second_2.Text = Convert.ToString(count_exp * 100 * 3);

                    material_second_3.Source = "sulfur.png";
                    text_second_3.Text = Convert.ToString(count_exp * 100 * 2);

                    material_second_4.Source = "";
                    text_second_4.Text = "";
                    
                    material_second_5.Source = "";
                    text_second_5.Text = "";
                    
                    material_third.Source = "";
                    text_third.Text = "";
                    
                    material_third_2.Source = "";
                    text_third_2.Text = "";
                    
                    material_third_3.Source = "";
                    text_third_3.Text = "";
                    
                    material_fourth.Source = "";
                    text_fourth.Text = "";
                    
                    material_fourth_2.Source = "";
                    text_fourth_2.Text = "";
                    
                    material_fourth_3.Source = "";
                    text_fourth_3.Text = "";

                    text_result_main.Text = "Итог: ";

                    // The totals equal the pipe count plus the second tier's charcoal and sulfur,
                    // since this item has nothing else to expand.
                    material_result.Source = "pipe.png";
                    text_result.Text = Convert.ToString(count_exp);

                    material_result_2.Source = "charcoal.png";
                    text_result_2.Text = Convert.ToString(count_exp * 100 * 3);

                    material_result_3.Source = "sulfur.png";
                    text_result_3.Text = Convert.ToString(count_exp * 100 * 2);

                    material_result_4.Source = "";
                    text_result_4.Text = "";

                    material_result_5.Source = "";
                    text_result_5.Text = "";

                    material_result_6.Source = "";
                    text_result_6.Text = "";
                }
                // Satchel branch: each satchel takes 4 of Beancan.png, one of stash.png and one of
                // rope.png. The beancans are expanded in the second tier and the stash in the
                // fourth.
                if (exp_index == 3)
                {
                    material_main.Source = "satchel.png";
                    text_main.Text = cnt_exp.Text;

                    material_main_2.Source = "Beancan.png";
                    text_main_2.Text = Convert.ToString(count_exp * 4);

                    material_main_3.Source = "stash.png";
                    text_main_3.Text = Convert.ToString(count_exp);

                    material_main_4.Source = "rope.png";
                    text_main_4.Text = Convert.ToString(count_exp);

                    material_second.Source = "Beancan.png";
                    text_second.Text = Convert.ToString(count_exp * 4);

                    // For 1 satchel, the 4 beancans need 4 * 60 = 240 gunpowder and 4 * 20 = 80
                    // from metalframe.png.
                    material_second_2.Source = "gunpowder.png";
                    text_second_2.Text = Convert.ToString(count_exp * 4 * 60);

                    material_second_3.Source = "metalframe.png";
                    text_second_3.Text = Convert.ToString(count_exp * 4 * 20);

                    material_second_4.Source = "";
                    text_second_4.Text = "";

                    material_second_5.Source = "";
                    text_second_5.Text = "";

                    // Gunpowder here comes only from the beancans. For 1 satchel, 240 becomes 720
                    // charcoal and 480 sulfur.
                    material_third.Source = "gunpowder.png";
                    text_third.Text = Convert.ToString(count_exp * 4 * 60);

                    material_third_2.Source = "charcoal.png";
                    text_third_2.Text = Convert.ToString(count_exp * 4 * 60 * 3);

                    material_third_3.Source = "sulfur.png";
                    text_third_3.Text = Convert.ToString(count_exp * 4 * 60 * 2);

                    // Each stash.png item takes 10 cloth, which gives the cloth total below.
                    material_fourth.Source = "stash.png";
                    text_fourth.Text = Convert.ToString(count_exp);

                    material_fourth_2.Source = "cloth.png";
                    text_fourth_2.Text = Convert.ToString(count_exp * 10);

                    material_fourth_3.Source = "";
                    text_fourth_3.Text = "";

                    text_result_main.Text = "Итог: ";

                    // The totals combine metalframe from the beancans, cloth from the stash, and
                    // charcoal and sulfur from the gunpowder.
                    material_result.Source = "metalframe.png";
                    text_result.Text = Convert.ToString(count_exp * 4 * 20);

                    material_result_2.Source = "cloth.png";
                    text_result_2.Text = Convert.ToString(count_exp * 10);

                    material_result_3.Source = "sulfur.png";
                    text_result_3.Text = Convert.ToString(count_exp * 4 * 60 * 2);

                    material_result_4.Source = "charcoal.png";
                    text_result_4.Text = Convert.ToString(count_exp * 4 * 60 * 3);

                    material_result_5.Source = "";
                    text_result_5.Text = "";

                    material_result_6.Source = "";
                    text_result_6.Text = "";

                }
                // Beancan branch: 60 gunpowder and 20 from metalframe.png each. Gunpowder is
                // expanded in the second tier, and the third and fourth tiers are cleared. For 3:
                // 180 gunpowder, 540 charcoal, 360 sulfur and 60 metalframe.
                if (exp_index == 4)
                {
                    material_main.Source = "Beancan.png";
                    text_main.Text = cnt_exp.Text;

                    material_main_2.Source = "gunpowder.png";
                    text_main_2.Text = Convert.ToString(count_exp * 60);

                    material_main_3.Source = "metalframe.png";
                    text_main_3.Text = Convert.ToString(count_exp * 20);

                    material_main_4.Source = "";
                    text_main_4.Text = "";

                    material_second.Source = "gunpowder.png";
                    text_second.Text = Convert.ToString(count_exp * 60);

                    material_second_2.Source = "charcoal.png";
                    text_second_2.Text = Convert.ToString(count_exp * 60 * 3);

                    material_second_3.Source = "sulfur.png";
                    text_second_3.Text = Convert.ToString(count_exp * 60 * 2);

                    material_second_4.Source = "";
                    text_second_4.Text = "";

                    material_second_5.Source = "";
                    text_second_5.Text = "";

                    material_third.Source = "";
                    text_third.Text = "";

                    material_third_2.Source = "";
                    text_third_2.Text = "";

                    material_third_3.Source = "";
                    text_third_3.Text = "";

                    material_fourth.Source = "";
                    text_fourth.Text = "";

                    material_fourth_2.Source = "";
                    text_fourth_2.Text = "";

                    material_fourth_3.Source = "";
                    text_fourth_3.Text = "";

                    text_result_main.Text = "Итог: ";

                    // With no intermediate items beyond gunpowder, the totals are the metalframe
                    // count plus the second tier's charcoal and sulfur.
                    material_result.Source = "metalframe.png";
                    text_result.Text = Convert.ToString(count_exp * 20);

                    material_result_2.Source = "charcoal.png";
                    text_result_2.Text = Convert.ToString(count_exp * 60 * 3);

                    material_result_3.Source = "sulfur.png";
                    text_result_3.Text = Convert.ToString(count_exp * 60 * 2);

                    material_result_4.Source = "";
                    text_result_4.Text = "";

                    material_result_5.Source = "";
                    text_result_5.Text = "";

                    material_result_6.Source = "";
                    text_result_6.Text = "";
                }
                // Explosive round branch: the material amounts scale with the typed count itself,
                // not with the doubled figure shown in the first slot.
                if (exp_index == 5)
                {
                    material_main.Source = "expbullet.png";
                    // The first slot shows twice the typed count, so for 3 it shows 6.
                    text_main.Text = Convert.ToString(count_exp * 2);

                    material_main_2.Source = "metalframe.png";
                    // Per typed unit: 10 from metalframe.png, 20 gunpowder and 10 sulfur. For 3
                    // that is 30, 60 and 30.
                    text_main_2.Text = Convert.ToString(count_exp * 10);

                    material_main_3.Source = "gunpowder.png";
                    text_main_3.Text = Convert.ToString(count_exp * 20);

                    material_main_4.Source = "sulfur.png";
                    text_main_4.Text = Convert.ToString(count_exp * 10);

                    // Second tier expands the gunpowder at 3 charcoal and 2 sulfur per unit. For
                    // 3: 60 gunpowder gives 180 charcoal and 120 sulfur.
                    material_second.Source = "gunpowder.png";
                    text_second.Text = Convert.ToString(count_exp * 20);

                    material_second_2.Source = "charcoal.png";
                    text_second_2.Text = Convert.ToString(count_exp * 20 * 3);

                    material_second_3.Source = "sulfur.png";
                    text_second_3.Text = Convert.ToString(count_exp * 20 * 2);

                    material_second_4.Source = "";
                    text_second_4.Text = "";

                    material_second_5.Source = "";
                    text_second_5.Text = "";

                    material_third.Source = "";
                    text_third.Text = "";

                    material_third_2.Source = "";
                    text_third_2.Text = "";

                    material_third_3.Source = "";
                    text_third_3.Text = "";

                    material_fourth.Source = "";
                    text_fourth.Text = "";

                    material_fourth_2.Source = "";
                    text_fourth_2.Text = "";

                    material_fourth_3.Source = "";
                    text_fourth_3.Text = "";

                    text_result_main.Text = "Итог: ";

                    material_result.Source = "metalframe.png";
                    text_result.Text = Convert.ToString(count_exp * 10);

                    material_result_2.Source = "charcoal.png";
                    text_result_2.Text = Convert.ToString(count_exp * 20 * 3);

                    material_result_3.Source = "sulfur.png";
                    // Total sulfur adds the direct 10 per unit to the 40 that comes from
                    // gunpowder. For 3: 120 + 30 = 150.
                    text_result_3.Text = Convert.ToString(count_exp * 20 * 2 + count_exp * 10);

                    material_result_4.Source = "";
                    text_result_4.Text = "";

                    material_result_5.Source = "";
                    text_result_5.Text = "";

                    material_result_6.Source = "";
                    text_result_6.Text = "";
                }
                // Wooden spear branch: a single raw material, 300 from wood.png each, so 2 spears
                // give 600. Every other slot is cleared.
                if (exp_index == 6)
                {
                    material_main.Source = "wooden_spear.png";
                    text_main.Text = cnt_exp.Text;

                    // The second item slot is cleared, so the wood appears in the third slot with
                    // a blank slot before it.
                    material_main_2.Source = "";
                    text_main_2.Text = "";

                    material_main_3.Source = "wood.png";
                    text_main_3.Text = Convert.ToString(count_exp * 300);

                    material_main_4.Source = "";
                    text_main_4.Text = "";

                    material_second.Source = "";
                    text_second.Text = "";

                    material_second_2.Source = "";
                    text_second_2.Text = "";

                    material_second_3.Source = "";
                    text_second_3.Text = "";

                    material_second_4.Source = "";
                    text_second_4.Text = "";

                    material_second_5.Source = "";
                    text_second_5.Text = "";

                    material_third.Source = "";
                    text_third.Text = "";

                    material_third_2.Source = "";
                    text_third_2.Text = "";

                    material_third_3.Source = "";
                    text_third_3.Text = "";

                    material_fourth.Source = "";
                    text_fourth.Text = "";

                    material_fourth_2.Source = "";
                    text_fourth_2.Text = "";

                    material_fourth_3.Source = "";
                    text_fourth_3.Text = "";

                    text_result_main.Text = "Итог: ";

                    // The only total is the wood, the same figure as in the third item slot.
                    material_result.Source = "wood.png";
                    text_result.Text = Convert.ToString(count_exp * 300);

                    material_result_2.Source = "";
                    text_result_2.Text = "";

                    material_result_3.Source = "";
                    text_result_3.Text = "";

                    material_result_4.Source = "";
                    text_result_4.Text = "";

                    material_result_5.Source = "";
                    text_result_5.Text = "";

                    material_result_6.Source = "";
                    text_result_6.Text = "";
                }

            }

        }
    }
}
