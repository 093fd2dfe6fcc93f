using System;
using System.Drawing;
using System.Windows.Forms;
namespace RevisedReturn.ReturnForms.Return24
{
	public partial class EditSalaryDetailsNew2018 : Form
	{
		#pragma warning disable
		private void Edit_Salary_Load(object sender, EventArgs e)
		{
			return;
		}

		private void Edit_Salary_Shown(object sender, EventArgs e)
		{
			return;
		}

		private void txtEmployeePan_Leave(object sender, EventArgs e)
		{
			return;
		}

		private void Edit_Salary_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is matched by the name of its KeyCode enum value, so the comparison string
			// must be that exact name.
			if (e.KeyCode.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103474))
			{
				Close();
			}
		}

		/// <summary>
		/// Returns true if any edited field differs from the focused row of the list. FocusedItem
		/// must be non-null and have at least 16 sub-items, or this throws. Sub-item 0 is never
		/// compared.
		/// </summary>
		private bool HasSalaryDetailsChanged()
		{
			// The else-if chain stops at the first mismatch, so at most one comparison decides the
			// result.
			bool result = false;
			// Text fields use exact, case-sensitive string comparison, so an added space or a case
			// change counts as a change.
			if (txtEmpPAN.Text != ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[1].Text)
			{
				result = true;
			}
			else if (txtNameofEmployee.Text != ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[2].Text)
			{
				result = true;
			}
			else if (c3ee9869719787eeadea75764b1b6ac48.SelectedValue.ToString() != ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[3].Text)
			{
				result = true;
			}
			else if (c36116615ad58e0b831a5517bc035c6cc.Value != Convert.ToDateTime(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[4].Text))
			{
				result = true;
			}
			else if (cb84e2d754775c7206a744dc10138e285.Value != Convert.ToDateTime(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[5].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c51035e744c9f3e03f511aa08a525b829.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[6].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c058ed066efbf84966d880d1f097c8064.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[7].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(columns[8].Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[8].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c8d077c9b43c2f4644b2543ab2be35ffb.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[9].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c85e4afc50b7d0a8587542596e52cfbd6.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[10].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c52b1826510bcc88253a30b13c9bdb0cc.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[11].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c7e32b025c1c7337a2feaa42d1d83bc0c.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[12].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c6308df423609790b5e0576b89dcd687a.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[13].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c2c615b7715c28dcf6195e7c855d47dca.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[14].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(c86db872aec62bb4656a6afca80ee79d0.Text) != Class_Util.ConvertDouble(ccb048caa4ef99c59d74095ce477285eb.FocusedItem.SubItems[15].Text))
			{
				result = true;
			}
			return result;
		}

		private void txtEmployeePAN_Validating(object sender, EventArgs e)
		{
			return;
		}

		private void DDMonth1_Leave(object sender, EventArgs e)
		{
			return;
		}

		private void DDMonth1_GotFocus(object sender, EventArgs e)
		{
			return;
		}

		private void cmbEmployeeeType_Validating(object sender, EventArgs e)
		{
			return;
		}

		private void cmbEmployeeeType_Leave(object sender, EventArgs e)
		{
			return;
		}

#if EDIT_SALARY_OK
		private void btnOK_Click(object sender, EventArgs e)
		{
			c871a8e6123ed5e9280108685e11461f2();
			// The helper call runs first, then the result field is set to the first amount minus
			// the second, in the given format. For example, 50000 and 12000 give 38000.
			c00618bbe43ffaa816915e97ff0375032.Text = (Class_Util.ConvertDouble(c7995e23776bf53ee2b0b1dba7e7101cc.Text) - Class_Util.ConvertDouble(c484fca61a0e4513361a1ef514591978c.Text)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
		}
#endif

		private void Control_1_GotFocus(object sender, EventArgs e)
		{
			return;
		}

		private void Control_Validating(object sender, EventArgs e)
		{
			return;
		}

		private void text_Enter(object sender, KeyEventArgs e)
		{
			return;
		}

		private void text_KeyPress(object sender, KeyPressEventArgs e)
		{
			return;
		}

		private void txtEmployeName_Leave(object sender, EventArgs e)
		{
			return;
		}

		private void cmbSalAmted_Leave(object sender, EventArgs e)
		{
			// When the amended selector holds this value, all nine breakup controls are greyed out
			// and disabled, including the period selector itself.
			if (c9d4e768434910e4d3981f128ef691c9a.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
			{
				c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.Gainsboro;
				c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.Gainsboro;
				c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
				ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
				cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
				c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
				ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
				cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
				c52e788035be1f8f7eca55734cafaab09.BackColor = Color.Gainsboro;
				c2afaf20cf5f2be640aab28ace93f8cae.Enabled = false;
				c1f57dc2e042480c887c7595b27bd90ba.Enabled = false;
				c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
				ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
				cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
				c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
				ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
				cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
				c52e788035be1f8f7eca55734cafaab09.Enabled = false;
				// The period selector is reset to the same value that the first branch of
				// Clear1718_SalBas1_Leave tests. Any later pass through that method therefore
				// keeps the breakup fields disabled.
				c52e788035be1f8f7eca55734cafaab09.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(126373);
			}
			else
			{
				// Only the period selector is re-enabled here. Which breakup fields open is left
				// to Clear1718_SalBas1_Leave.
				c52e788035be1f8f7eca55734cafaab09.Enabled = true;
				c52e788035be1f8f7eca55734cafaab09.BackColor = Color.White;
				// The sender and args are passed through, so the method runs as if its own Leave
				// event had fired.
				Clear1718_SalBas1_Leave(sender, e);
			}
		}

		/// <summary>
		/// Sets which of the eight breakup fields are editable for the chosen period. Each later
		/// period value opens two more fields, in order: 2, 4, 6, then all 8. Nothing changes
		/// unless the amended selector holds the value tested first, or if the period matches none
		/// of the listed values.
		/// </summary>
		private void Clear1718_SalBas1_Leave(object sender, EventArgs e)
		{
			if (c9d4e768434910e4d3981f128ef691c9a.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
			{
				// The reset period value disables every breakup field, matching the state set by
				// cmbSalAmted_Leave.
				if (c52e788035be1f8f7eca55734cafaab09.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(126373))
				{
					c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.Gainsboro;
					c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.Gainsboro;
					c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
					cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
					c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
					ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
					cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
					c2afaf20cf5f2be640aab28ace93f8cae.Enabled = false;
					c1f57dc2e042480c887c7595b27bd90ba.Enabled = false;
					c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
					cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
					c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
					ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
					cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
				}
				else if (Convert.ToString(c52e788035be1f8f7eca55734cafaab09.SelectedValue) == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409))
				{
					c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
					c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
					c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
					cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
					c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
					ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
					cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
					c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
					c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
					c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
					cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
					c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
					ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
					cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
				}
				else if (Convert.ToString(c52e788035be1f8f7eca55734cafaab09.SelectedValue) == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601))
				{
					c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
					c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
					c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
					cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
					c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
					ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
					cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
					c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
					c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
					c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
					cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
					c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
					ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
					cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
				}
				else if (Convert.ToString(c52e788035be1f8f7eca55734cafaab09.SelectedValue) == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50448))
				{
					c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
					c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
					c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
					cb2cded509f0e5641ab109d3976b7d046.Enabled = true;
					c7da823f5b5be1a730b6737d5414d211f.Enabled = true;
					ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
					cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
					c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
					c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
					c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
					cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.White;
					c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.White;
					ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
					cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
				}
				else if (Convert.ToString(c52e788035be1f8f7eca55734cafaab09.SelectedValue) == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52060))
				{
					c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
					c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
					c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
					cb2cded509f0e5641ab109d3976b7d046.Enabled = true;
					c7da823f5b5be1a730b6737d5414d211f.Enabled = true;
					ca836fa7b8692349e01ec0b375dcfecbe.Enabled = true;
					cefc1768ecd48458e932677d1c4a883d4.Enabled = true;
					c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
					c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
					c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
					ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
					cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.White;
					c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.White;
					ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.White;
					cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.White;
				}
			}
		}

		/// <summary>
		/// Same rule as cmbSalAmted_Leave for the second set of nine controls. Here the
		/// period-dependent enabling is delegated to c143b0e917a56000a6a05180ba8b2c0bb.
		/// </summary>
		private void cmbSal1Amted2_Leave(object sender, EventArgs e)
		{
			if (c6d9d9d34b2f432587c64a506dc3bb773.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
			{
				c8ee7e831bcf6af564e462d680649316b.BackColor = Color.Gainsboro;
				cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = Color.Gainsboro;
				c2c10389d1e214761f2eb55915996381c.BackColor = Color.Gainsboro;
				c77161cc8ff86243e045afa02a6853c67.BackColor = Color.Gainsboro;
				ca6e1b97fa76d3992198648155996a395.BackColor = Color.Gainsboro;
				c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = Color.Gainsboro;
				ce10d0c901a3449f3a48d2ac11b29241a.BackColor = Color.Gainsboro;
				c952690942904787b2e1ab566ec67cc6d.BackColor = Color.Gainsboro;
				cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.Gainsboro;
				c8ee7e831bcf6af564e462d680649316b.Enabled = false;
				cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = false;
				c2c10389d1e214761f2eb55915996381c.Enabled = false;
				c77161cc8ff86243e045afa02a6853c67.Enabled = false;
				ca6e1b97fa76d3992198648155996a395.Enabled = false;
				c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
				ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
				c952690942904787b2e1ab566ec67cc6d.Enabled = false;
				cd2646bf1b8d612ee578bb97d76727fb9.Enabled = false;
				// The period selector is reset to the same value used by the first salary set,
				// which keeps both sets consistent.
				cd2646bf1b8d612ee578bb97d76727fb9.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(126373);
			}
			else
			{
				cd2646bf1b8d612ee578bb97d76727fb9.Enabled = true;
				cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.White;
				c143b0e917a56000a6a05180ba8b2c0bb(sender, e);
			}
		}

		/// <summary>
		/// This applies the same disabling rule as cmbSal1Amted2_Leave. On the other branch it only
		/// re-enables the period selector, without calling the period handler. The breakup fields
		/// therefore stay disabled until the Leave handler runs.
		/// </summary>
		private void cmbSal1Amted2_TextChanged()
		{
			if (c6d9d9d34b2f432587c64a506dc3bb773.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
			{
				c8ee7e831bcf6af564e462d680649316b.BackColor = Color.Gainsboro;
				cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = Color.Gainsboro;
				c2c10389d1e214761f2eb55915996381c.BackColor = Color.Gainsboro;
				c77161cc8ff86243e045afa02a6853c67.BackColor = Color.Gainsboro;
				ca6e1b97fa76d3992198648155996a395.BackColor = Color.Gainsboro;
				c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = Color.Gainsboro;
				ce10d0c901a3449f3a48d2ac11b29241a.BackColor = Color.Gainsboro;
				c952690942904787b2e1ab566ec67cc6d.BackColor = Color.Gainsboro;
				cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.Gainsboro;
				c8ee7e831bcf6af564e462d680649316b.Enabled = false;
				cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = false;
				c2c10389d1e214761f2eb55915996381c.Enabled = false;
				c77161cc8ff86243e045afa02a6853c67.Enabled = false;
				ca6e1b97fa76d3992198648155996a395.Enabled = false;
				c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
				ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
				c952690942904787b2e1ab566ec67cc6d.Enabled = false;
				cd2646bf1b8d612ee578bb97d76727fb9.Enabled = false;
				cd2646bf1b8d612ee578bb97d76727fb9.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(126373);
			}
			else
			{
				cd2646bf1b8d612ee578bb97d76727fb9.Enabled = true;
				cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.White;
			}
		}
    }
}
