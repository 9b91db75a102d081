<?php
/*
 * Stand-in for the company's server, which is not part of this repository. Run it as the router
 * script of PHP's built-in server: php -S 127.0.0.1:8080 stubs/api.php
 * It answers the client's requests (api.php?n=api/...) from the small data set below.
 */
$users = array('admin' => 'admin123', 'surveyor' => 'secret');
$companies = array(1 => 'PT Maju Jaya', 2 => 'PT Sinar Abadi', 3 => 'CV Karya Baru');
// Each assignment belongs to one company and holds the records of its data file.
$assignments = array(
    7 => array('company_no' => 1, 'name' => 'Stock Opname Gudang A', 'records' => array('Rak A-01', 'Rak A-02')),
    8 => array('company_no' => 1, 'name' => 'Stock Opname Gudang B', 'records' => array('Rak B-01')),
    9 => array('company_no' => 2, 'name' => 'Audit Aset Kantor', 'records' => array('Meja 01', 'Kursi 01', 'Lemari 01')),
);

function field($name) {
    return isset($_POST[$name]) ? $_POST[$name] : '';
}

function tag($name, $value) {
    return '<' . $name . '>' . htmlspecialchars($value, ENT_XML1) . '</' . $name . '>';
}

header('Content-Type: text/xml');
$n = isset($_GET['n']) ? $_GET['n'] : null;
if ($n === null) {
    // The host probe: the server is there.
    header('Content-Type: text/plain');
} elseif ($n == 'api/login') {
    $user = field('username');
    if (!isset($users[$user]) || $users[$user] !== field('password'))
        http_response_code(401);
} elseif ($n == 'api/company') {
    echo '<companies>';
    foreach ($companies as $no => $name)
        echo '<company>', tag('company_no', $no), tag('company_name', $name), '</company>';
    echo '</companies>';
} elseif ($n == 'api/assignment') {
    echo '<assignments>';
    foreach ($assignments as $no => $assignment) {
        if ((string)$assignment['company_no'] === field('company_no'))
            echo '<assignment>', tag('assignment_no', $no), tag('assignment_name', $assignment['name']), '</assignment>';
    }
    echo '</assignments>';
} elseif ($n == 'api/download') {
    $no = field('assignment_no');
    if (!isset($assignments[$no]) || (string)$assignments[$no]['company_no'] !== field('company_no')) {
        http_response_code(404);
        return true;
    }
    echo '<atms>', tag('company_no', field('company_no')), tag('company_name', $companies[field('company_no')]);
    echo tag('assignment_no', $no), tag('assignment_name', $assignments[$no]['name']);
    foreach ($assignments[$no]['records'] as $record)
        echo tag('record', $record);
    echo '</atms>';
} else {
    http_response_code(404);
}
return true;
