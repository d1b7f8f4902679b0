// Opens Index.aspx of the running site (SITE_URL) in Debian's Chromium and uses the grid as a person would.
const { test } = require('node:test');
const assert = require('node:assert');
const { chromium } = require('playwright-core');

test('the grid pages, sorts, searches, keeps checked rows and runs its buttons', async () => {
    const browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--no-first-run', '--disable-background-networking',
            '--disable-component-update', '--disable-sync']
    });
    try {
        const page = await browser.newPage();
        const rows = '#WXFlexigridLove1 tbody tr';
        const ids = () => page.$$eval(rows, trs => trs.map(tr => tr.id));
        // The grid's reload button keeps its loading class until the rows of the answer are drawn.
        const load = (click, query) => Promise.all([
            page.waitForResponse(r => r.url().includes('test1.aspx?') && r.url().includes(query || '')), click])
            .then(() => page.waitForSelector('.pReload:not(.loading)', { state: 'attached' }));
        const dialog = (selector) => new Promise(resolve => {
            page.once('dialog', d => d.accept().then(() => resolve(d.message())));
            page.click(selector);
        });

        await load(page.goto(process.env.SITE_URL + 'Index.aspx'), 'act=list');
        await page.waitForSelector(rows);
        assert.strictEqual(await page.textContent('.ftitle'), 'Flexigrid修订版本');
        assert.deepStrictEqual(await page.$$eval('.tDiv .fbutton', b => b.map(x => x.textContent)), ['选中的编号', 'Excel']);
        assert.deepStrictEqual(await page.$$eval('.hDiv th[abbr]', th => th.filter(x => x.offsetWidth).map(x => x.textContent)),
            ['ISO', '名称', '显示名称', 'ISO3', '数字代码']);
        assert.strictEqual((await ids()).length, 15);
        assert.strictEqual(await page.textContent('.pPageStat'), '显示第 1 条到 15 条,共21 条数据');

        await page.check('#row3 input');
        await page.check('#row5 input');
        await load(page.click('.pNext'), 'page=2');
        assert.deepStrictEqual(await ids(), ['row18', 'row19', 'row20', 'row21', 'row22', 'row66']);
        await page.check('#row22 input');
        assert.strictEqual(await page.inputValue('#hid_checkids_WXFlexigridLove1'), '3,5,22');
        await load(page.click('.pFirst'), 'page=1');
        await load(page.click('.pReload'), 'page=1');
        assert.ok(await page.isChecked('#row5 input'));
        assert.strictEqual(await dialog('.fbutton >> text=选中的编号'), '3,5,22');
        assert.strictEqual(await dialog('#row7 td.oper a'), '7');

        await load(page.selectOption('select[name=rp]', '10'), 'rp=10');
        assert.strictEqual((await ids()).length, 10);

        await page.click('.hDiv th[abbr=iso]');
        const iso = await page.$$eval(rows, trs => trs.map(tr => tr.cells[2].textContent));
        assert.deepStrictEqual(iso, [...iso].sort());
        await page.click('.hDiv th[abbr=iso]');
        assert.strictEqual(await page.textContent(rows + ' >> nth=0 >> td >> nth=2'), 'xc');

        await page.fill('.qsbox', 'aa');
        await load(page.press('.qsbox', 'Enter'), 'query=aa&qtype=iso');

        const [download] = await Promise.all([page.waitForEvent('download'), page.click('.fbutton >> text=Excel')]);
        assert.match(download.url(), /test1\.aspx\?rowIdName=CID&act=list&sortname=iso&sortorder=desc&qtype=iso&query=aa&flexiexcel=excel$/);
        assert.match(download.suggestedFilename(), /\.xls$/);
    } finally {
        await browser.close();
    }
});
