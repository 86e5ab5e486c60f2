// The jobs of the lab-results edit page, through the app as the start command serves it: a copy of src/
// with its own database, on its own port (never the user's database).
const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn, execFileSync } = require('node:child_process');
const fs = require('node:fs');
const os = require('node:os');
const path = require('node:path');
const { chromium } = require('playwright-core');

const port = 18080;
const base = `http://127.0.0.1:${port}`;
const app = path.join(fs.mkdtempSync(path.join(os.tmpdir(), 'webparaselritro-')), 'app');
const sql = (query) => JSON.parse(execFileSync('sqlite3', ['-json', path.join(app, 'App_Data', 'obrivex_form_s_o.db'), query], { encoding: 'utf8' }) || '[]');
const laboratorio = () => sql('SELECT *, hex(firma) AS firma, hex(Firma1) AS Firma1 FROM Laboratorio WHERE Id_Laboratorio = 5')[0];
const decode = (text) => text.replace(/&#(\d+);/g, (_, code) => String.fromCharCode(code))
  .replace(/&quot;/g, '"').replace(/&lt;/g, '<').replace(/&gt;/g, '>').replace(/&amp;/g, '&');
let server;

before(async () => {
  server = spawn(path.join(__dirname, '..', 'start'), { env: { ...process.env, PORT: port, APP: app }, detached: true, stdio: ['ignore', 'ignore', 'inherit'] });
  for (let tries = 0; ; tries++) {
    const answer = await fetch(`${base}/Laboratorios/Edit`).catch(() => null);
    if (answer && answer.status === 400) break;
    if (tries > 600) throw new Error('the app did not start');
    await new Promise((resolve) => setTimeout(resolve, 500));
  }
  sql(`INSERT INTO Empresa (Id_Empresa, Nombre) VALUES (7, 'Constructora Caribe');
       INSERT INTO Formulario_S_O (Id_Formulario_S_O, Id_Empresa) VALUES (31, 7);
       INSERT INTO Info_general (Id_Formulario_S_O, Fecha) VALUES (31, '2024-03-15 08:30:00');
       INSERT INTO Laboratorio (Id_Laboratorio, Id_Formulario_S_O, Valor_de_Referencia_22, Firma1) VALUES (5, 31, '240', X'FFD8FF01');`);
});

after(() => process.kill(-server.pid));

test('job 1: the edit page shows the form, its company and date, stored values and defaults; 400 and 404', async () => {
  const page = await fetch(`${base}/Laboratorios/Edit/5`);
  assert.strictEqual(page.status, 200);
  const html = await page.text();
  assert.match(html, /Constructora Caribe/);
  assert.match(html, /(03\/15|15\/03)\/2024/);
  assert.match(html, /name="Valor_de_Referencia_22" [^>]*value="240"/);
  assert.match(html, /name="Valor_de_Referencia_11" [^>]*value="65"/);
  assert.match(html, /name="Valor_de_Referencia_12" [^>]*value="110"/);
  assert.strictEqual((await fetch(`${base}/Laboratorios/Edit`)).status, 400);
  assert.strictEqual((await fetch(`${base}/Laboratorios/Edit/999`)).status, 404);
});

test('job 2: saving stores every field and an uploaded signature, keeps the other one, refuses a post without token or with a bad id', async () => {
  const page = await fetch(`${base}/Laboratorios/Edit/5`);
  const cookie = page.headers.getSetCookie().map((set) => set.split(';')[0]).join('; ');
  const html = await page.text();
  const fields = {};
  for (const [input, name, value] of html.matchAll(/<input [^>]*name="([^"]+)"[^>]*value="([^"]*)"[^>]*>/g)) {
    if (!input.includes('type="file"')) fields[name] = decode(value);
  }
  Object.assign(fields, { Resultado1: '150', 'Hematíes': '3-5', Notas: 'Revisado' });
  const post = (changes) => {
    const form = new FormData();
    for (const [name, value] of Object.entries({ ...fields, ...changes })) {
      if (value !== undefined) form.append(name, value);
    }
    form.append('Archivo', new Blob([Buffer.from('FFD8FFE0AB', 'hex')], { type: 'image/jpeg' }), 'firma.jpg');
    form.append('Archivo1', new Blob([]), '');
    return fetch(`${base}/Laboratorios/Edit/5`, { method: 'POST', body: form, headers: { cookie }, redirect: 'manual' });
  };

  assert.notStrictEqual((await post({ __RequestVerificationToken: undefined })).status, 302);
  assert.strictEqual((await post({ Id_Laboratorio: 'x' })).status, 200);
  assert.strictEqual(laboratorio().Resultado1, null);

  const saved = await post({});
  assert.strictEqual(saved.status, 302);
  assert.match(saved.headers.get('location'), /\/Formulario_S_O\/Details\/31$/);
  const row = laboratorio();
  for (const name of Object.keys(fields).filter((name) => !/^(__|Id_|firma|Firma1)/.test(name))) {
    assert.strictEqual(row[name], fields[name] || null, name);
  }
  assert.strictEqual(row.firma, 'FFD8FFE0AB');
  assert.strictEqual(row.Firma1, 'FFD8FF01');
});

test('job 3: Cancelar opens the form\'s Details with its number and company; 400 and 404', async () => {
  const html = await (await fetch(`${base}/Laboratorios/Edit/5`)).text();
  const details = await fetch(base + html.match(/<a href="([^"]+)">Cancelar<\/a>/)[1]);
  assert.strictEqual(details.status, 200);
  const text = await details.text();
  assert.match(text, /<dd>31<\/dd>/);
  assert.match(text, /Constructora Caribe/);
  assert.strictEqual((await fetch(`${base}/Formulario_S_O/Details`)).status, 400);
  assert.strictEqual((await fetch(`${base}/Formulario_S_O/Details/999`)).status, 404);
});

test('job 4: leaving the Glicemia result sets its alarm, reference fields refuse letters (Chromium)', async () => {
  const browser = await chromium.launch({
    executablePath: '/usr/bin/chromium',
    args: ['--headless', '--no-sandbox', '--disable-gpu', '--disable-background-networking',
      '--disable-component-update', '--disable-sync', '--no-first-run'],
  });
  try {
    const page = await browser.newPage();
    await page.goto(`${base}/Laboratorios/Edit/5`);
    for (const [result, alarm] of [['50', 'BAJO'], ['150', 'ALTO'], ['90', '']]) {
      await page.fill('#Resultado1', result);
      await page.locator('#Resultado1').blur();
      assert.strictEqual(await page.inputValue('#Alarma1'), alarm, result);
    }
    await page.locator('#Valor_de_Referencia_11').press('x');
    assert.strictEqual(await page.inputValue('#Valor_de_Referencia_11'), '65');
  } finally {
    await browser.close();
  }
});
